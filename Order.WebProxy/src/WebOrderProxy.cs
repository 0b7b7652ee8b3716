/*
 * Exchanges member and order data with a remote ticketing web service and turns its replies into
 * local models. Most calls follow one path: a body builder writes a JSON fragment, PostServices
 * wraps it in a signed head/body envelope, encrypts it with the user's 3DES key and posts it
 * through PostWebRequest, and ServicesWebGetBodyDict decrypts and parses the reply and returns its
 * body dictionary with a success flag. The FromDict mappers then copy that dictionary, where
 * nested objects are dictionaries and arrays are ArrayLists, into member, card, buy-limit, voucher
 * and sale-policy models. A separate pay-state check asks an external channel about an order; on a
 * paid answer it updates the local order through the order engine, and it always writes an API log
 * record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;
using Global.Common.Model;
using Order.Client.Engine;
using Order.Model;
using PrjPlay.Model;
using Ticket.ExceptionUtil;
using Ticket.Model;
using Ticket.Utils;
using AlvaTor.Client.Log.Engine;
using Web.PrjPlay.Model;

namespace Order.WebProxy
{
    /// <summary>
    /// Stateless static helpers except for ApplicationPath, so methods can be called in any order
    /// from any caller; the only sequence that matters is the one inside each call (build body,
    /// sign, encrypt, post, decrypt, parse, map).
    /// </summary>
    public class WebOrderProxy
    {
        /// <summary>
        /// Root folder for the error logs ServicesWebGetBodyDict writes when a service call throws;
        /// the method creates a "log" subfolder under it. Because it is static, changing it affects
        /// every later error log in the process.
        /// </summary>
        public static string ApplicationPath = "c:";

        /// <summary>
        /// 获取网站会员信息
        /// </summary>
        /// <param name="clientApiUrl"></param>
        /// <param name="mobile"></param>
        /// <param name="cardNo"></param>
        /// <param name="orgId"></param>
        /// <param name="orgName"></param>
        /// <param name="tsprjplayid"></param>
        /// <param name="currentComMemberInfo"></param>
        /// <returns></returns>
        public static bool GetPrjPlayWebMemberInfo(Tb_SysUser mUser, string clientApiUrl, string mobile, string cardNo,string cardQr,
                                                   int orgId, string orgName, int tsprjplayid,
                                                   out CompositMemberInfo currentComMemberInfo, out string comment)
        {
            // Starts false and is only set by the service call, so an exception path or a failed
            // head result leaves it false.
            bool isSuccess = false;
            comment = "";
            // The outputs are assigned before any network work, so a failed call still hands back
            // an empty member object and an empty comment rather than null.
            currentComMemberInfo = new CompositMemberInfo();
            // The fragment carries no braces; PostServices places it inside "body":{...} of the
            // signed envelope.
            var jsonDateBody = GetPrjPlayWebMemberInfoBodyJosn(mobile, cardNo, cardQr,orgId, orgName, tsprjplayid);
            var method = "GetPrjPlayWebMemberInfo";
            // isSuccess comes back true only when the post went through and the decrypted reply
            // head had result "200"; the body dictionary is returned even when it is false, so it
            // may hold a "comment" key.
            Dictionary<string, object> bodyDict = ServicesWebGetBodyDict(mUser, clientApiUrl, jsonDateBody, method, out isSuccess);
            if (isSuccess)
            {
                // Mapping can turn a successful call back into false, because the mapper returns
                // true only when the reply holds a non-empty member record.
                isSuccess = GetPrjPlayWebMemberInfoFromDictionary(bodyDict, tsprjplayid, orgId, out currentComMemberInfo, out comment);
            }
            return isSuccess;
        }

        /// <summary>
        /// Builds one field per line, separated by commas, with no trailing comma after cardqr so
        /// the fragment stays valid once wrapped in braces. Mobile and card number pass through
        /// JavaScriptStringEncode, so a quote or backslash in them stays inside the JSON string;
        /// the two ids are integers and print as digits.
        /// </summary>
        public static string GetPrjPlayWebMemberInfoBodyJosn(string mobile, string cardNo, string cardQr ,int orgId, string orgName, int tsprjplayid)
        {
            StringBuilder sbPrjPlaySalePolicy = new StringBuilder();
            sbPrjPlaySalePolicy.AppendLine("\"weborganid\":\"" + orgId + "\",");
            sbPrjPlaySalePolicy.AppendLine("\"tsprjplayid\":\"" + tsprjplayid + "\",");
            sbPrjPlaySalePolicy.AppendLine("\"weborgname\":\"" + orgName + "\",");
            sbPrjPlaySalePolicy.AppendLine("\"mobile\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(mobile) + "\",");
            sbPrjPlaySalePolicy.AppendLine("\"cardno\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(cardNo) + "\",");
            sbPrjPlaySalePolicy.AppendLine("\"cardqr\":\"" + cardQr + "\"");
            return sbPrjPlaySalePolicy.ToString();
        }

        /// <summary>
        /// Same mapping as the service path but for a reply that is already decrypted text: the
        /// head result must be "200" for the body to be mapped; otherwise only the body's optional
        /// comment is copied out and the result is false.
        /// </summary>
        public static bool GetPrjPlayWebMemberInfoFromJson(string memberJson, int tsprjplayid,int orgId,
            out CompositMemberInfo currentComMemberInfo, out string comment)
        {
            bool isSuccess = false;
            comment = "";
            currentComMemberInfo = new CompositMemberInfo();
            // The reply must carry both "head" and "body" keys; a missing one makes the dictionary
            // indexer throw KeyNotFoundException, which is not caught here.
            Dictionary<string, object> dictJsonHeadBody = JsonToDictionary(memberJson);
            Dictionary<string, object> dictJsonHead = (Dictionary<string, object>)dictJsonHeadBody["head"];
            // The result is compared as text, so a head result of 200 sent as a number or as a
            // string both match after ToString.
            if (dictJsonHead["result"].ToString() == "200")
            {
                isSuccess = true;
            }
            else
            {
                isSuccess = false;
            }
            // The body is read before the success check because the failure branch also needs it
            // to pull out the comment.
            Dictionary<string, object> bodyDict = (Dictionary<string, object>)dictJsonHeadBody["body"];
            if (isSuccess)
            {
                isSuccess = GetPrjPlayWebMemberInfoFromDictionary(bodyDict, tsprjplayid, orgId,
                                                                  out currentComMemberInfo, out comment);
            }
            else
            {
                if(bodyDict.Keys.Contains("comment"))
                comment = bodyDict["comment"].ToString();
            }
            return isSuccess;
        }

        /// <summary>
        /// Turns a reply body into a CompositMemberInfo for one project play. All six keys read at
        /// the top must exist, and each list must be a JSON array; an empty array just leaves the
        /// matching list empty. The result is true only when the member record is non-empty, but
        /// the lists, ids and timeout are filled either way.
        /// </summary>
        public static bool GetPrjPlayWebMemberInfoFromDictionary(Dictionary<string, object> bodyDict, int tsprjplayid, int orgId,
            out CompositMemberInfo currentComMemberInfo, out string comment)
        {
            bool isSuccess = false;
            comment = "";
            currentComMemberInfo = new CompositMemberInfo();
            // JavaScriptSerializer gives nested JSON objects as Dictionary<string, object> and
            // arrays as ArrayList, which is why these casts match its output; a JSON null under
            // any of these keys gives a null that the foreach loops below cannot iterate.
            Dictionary<string, object> dictMember = (Dictionary<string, object>)bodyDict["WebMemberInfo"];
            ArrayList alMemberCard = (ArrayList)bodyDict["WebMemberCardList"];
            ArrayList alMemberCardType = (ArrayList)bodyDict["WebMemberCardTypeList"];
            ArrayList alMemberPolicy = (ArrayList)bodyDict["webmemberpolicylist"];
            ArrayList alMemberLimit = (ArrayList)bodyDict["memberLimit"];
            ArrayList alMembervoucher = (ArrayList)bodyDict["membervoucher"];

            //冻结会员票务限制
            var freezeTime = DateTime.Now.AddMinutes(3); //设置有效时间

            //WebMember
            if (dictMember.Count > 0)
            {
                // With a member record present, the organ id is taken from the member's own site
                // id rather than from the caller's orgId.
                currentComMemberInfo.member = GetWebMemberInfoFromDict(dictMember);
                isSuccess = true;
                currentComMemberInfo.WebOrganId = currentComMemberInfo.member.F_SiteID;
            }
            else
            {
                // An empty member object means the service found no member; the caller's orgId is
                // kept and isSuccess stays false.
                currentComMemberInfo.WebOrganId = orgId;
            }

            ///WebMemberCardType
            foreach (var vCardType in alMemberCardType)
            {
                // Card types are loaded before the buy limits because each limit looks up its card
                // type name in this list.
                currentComMemberInfo.memberCardTypeList.Add(GetWebMemberCardTypeFromDict((Dictionary<string, object>)vCardType));
            }

            ///WebMemberCard
            foreach (var vCard in alMemberCard)
            {
                currentComMemberInfo.memberCardList.Add(GetWebMemberCardFromDict((Dictionary<string, object>)vCard));
            }

            // Each voucher entry becomes a new model object, collected here and assigned to the
            // composite as a whole list.
            List<WebMemberVoucherInfo> alWebMemberVoucherList = new List<WebMemberVoucherInfo>();
            WebMemberVoucherInfo _limit = new WebMemberVoucherInfo();
            foreach (var vLimit in alMembervoucher)
            {
                _limit = new WebMemberVoucherInfo();
                _limit = GetWebMemberVoucherInfoFromDict((Dictionary<string, object>)vLimit);
                alWebMemberVoucherList.Add(_limit);
            }
            currentComMemberInfo.webMemberVoucherList = alWebMemberVoucherList;

            ///WebMemberLimit
            var memberCardBuyLimitInfoList = new List<WebMemberCardBuyLimitInfo>();
            // Each buy-limit entry gets the derived remaining count, the member id, the play id,
            // the card type name and the shared expiry.
            foreach (var vLimit in alMemberLimit)
            {
                WebMemberCardBuyLimitInfo webMemberLimit = null;
                webMemberLimit = new WebMemberCardBuyLimitInfo();
                webMemberLimit = GetWebMemberCardBuyLimitFromDict((Dictionary<string, object>)vLimit);
                // Remaining count is quota minus already bought, for example cardQuota 5 and
                // alreayBuyCount 2 give lastCount 3; a quota below the bought count gives a
                // negative value, which is kept as is.
                webMemberLimit.lastCount = webMemberLimit.cardQuota - webMemberLimit.alreayBuyCount;
                webMemberLimit.F_MemberId = currentComMemberInfo.member.F_Id;
                webMemberLimit.prjPlayId = tsprjplayid;
                // Takes the name of the card type whose F_Id equals the limit's cardtypeid, so
                // every limit is expected to refer to a card type sent in WebMemberCardTypeList.
                webMemberLimit.cardtypeName = currentComMemberInfo.memberCardTypeList.Find(m => m.F_Id == webMemberLimit.cardtypeid).F_Name;
                webMemberLimit.timeout = freezeTime;
                memberCardBuyLimitInfoList.Add(webMemberLimit);
            }
            currentComMemberInfo.memberCardBuyLimitInfoList = memberCardBuyLimitInfoList;

            ///WebPolicy
            List<Web.PrjPlay.Model.Tb_PrjPlaySalePolicy> webMemberLicPolicyList = new List<Web.PrjPlay.Model.Tb_PrjPlaySalePolicy>();
            foreach (var vPolicy in alMemberPolicy)
            {
                webMemberLicPolicyList.Add(GetWebPolicyModelFromDict((Dictionary<string, object>)vPolicy));
            }
            currentComMemberInfo.webMemberLicPolicyList = webMemberLicPolicyList;
            // The web play and project ids come from the first policy when there is one; otherwise
            // they must be present as top-level body keys F_WebPrjPlayId and F_WebProjectId.
            if (webMemberLicPolicyList.Count > 0)
            {
                currentComMemberInfo.PrjPlayId = tsprjplayid;
                currentComMemberInfo.F_WebPrjPlayId = webMemberLicPolicyList[0].F_WebPrjPlayId;
                currentComMemberInfo.F_WebProjectId = webMemberLicPolicyList[0].F_WebProjectId;
            }
            else
            {
                currentComMemberInfo.PrjPlayId = tsprjplayid;
                currentComMemberInfo.F_WebPrjPlayId = Convert.ToInt32(bodyDict["F_WebPrjPlayId"]);
                currentComMemberInfo.F_WebProjectId = Convert.ToInt32(bodyDict["F_WebProjectId"]);
            }
            // The composite carries the same three-minute expiry as its buy limits.
            currentComMemberInfo.timeout = freezeTime;

            // The comment key is optional in the reply; without it the comment stays empty.
            if (bodyDict.Keys.Contains("comment"))
                comment = bodyDict["comment"].ToString();
            return isSuccess;
        }

        /// <summary>
        /// Maps one buy-limit entry; all four keys are required. Convert.ToInt32 accepts a JSON
        /// number or a numeric string, and Convert.ToBoolean accepts a JSON bool or the strings
        /// "True" and "False" in any case.
        /// </summary>
        public static WebMemberCardBuyLimitInfo GetWebMemberCardBuyLimitFromDict(Dictionary<string, object> memberLimitDic)
        {
            return new WebMemberCardBuyLimitInfo()
            {
                alreayBuyCount = Convert.ToInt32(memberLimitDic["alreayBuyCount"]),
                cardQuota = Convert.ToInt32(memberLimitDic["cardQuota"]),
                isOverQuota = Convert.ToBoolean(memberLimitDic["isOverQuota"]),
                cardtypeid = Convert.ToInt32(memberLimitDic["cardtypeid"])
            };
        }

        /// <summary>
        /// Maps one voucher entry with every key required. Amounts are read as decimal, rates and
        /// ids as int, and expiretime must be text or a date value that Convert.ToDateTime can read
        /// under the current culture.
        /// </summary>
        public static WebMemberVoucherInfo GetWebMemberVoucherInfoFromDict(Dictionary<string, object> memberVoucherDic)
        {
            return new WebMemberVoucherInfo()
            {
                discountrate = Convert.ToInt32(memberVoucherDic["discountrate"]),
                discounttype = Convert.ToInt32(memberVoucherDic["discounttype"]),
                expiretime = Convert.ToDateTime(memberVoucherDic["expiretime"]),
                limitordermoney = Convert.ToDecimal(memberVoucherDic["limitordermoney"]),
                money = Convert.ToDecimal(memberVoucherDic["money"]),
                uservoucherid = Convert.ToInt32(memberVoucherDic["uservoucherid"]),
                voucherid = Convert.ToInt32(memberVoucherDic["voucherid"]),
                vouchername = Convert.ToString(memberVoucherDic["vouchername"]),
                imgurl = Convert.ToString(memberVoucherDic["imgurl"])

            };
        }

        /// <summary>
        /// Builds one sale policy with its price items and member card type licences. Keys read
        /// inside a Contains check are optional and leave the model default when absent; the rest
        /// (buycount, ispackage, packagecount, paymenttype, discount, the three web ids, items and
        /// cardtypelics) must be present or the indexer throws.
        /// </summary>
        public static Web.PrjPlay.Model.Tb_PrjPlaySalePolicy GetWebPolicyModelFromDict(Dictionary<string, object> dictPolicy)
        {
            Web.PrjPlay.Model.Tb_PrjPlaySalePolicy modelSale = new Web.PrjPlay.Model.Tb_PrjPlaySalePolicy();
            // A present "policyid" becomes the model's F_Id, while "policycodeid" below becomes
            // F_CodeId, the value that order booking later matches against the order's sale policy
            // id.
            if (dictPolicy.Keys.Contains("policyid"))
                modelSale.F_Id = Convert.ToInt32(dictPolicy["policyid"]);

            if (dictPolicy.Keys.Contains("productid"))
                modelSale.F_PrjPlayId = Convert.ToInt32(dictPolicy["productid"]);
            if (dictPolicy.Keys.Contains("policycodeid"))
                modelSale.F_CodeId = Convert.ToInt32(dictPolicy["policycodeid"]);
            if (dictPolicy.Keys.Contains("name"))
                modelSale.F_Name = dictPolicy["name"].ToString();
            if (dictPolicy.Keys.Contains("facemark"))
                modelSale.F_FaceMark = dictPolicy["facemark"].ToString();
            if (dictPolicy.Keys.Contains("startdate"))
                modelSale.F_StartDate = Convert.ToDateTime(dictPolicy["startdate"]);
            if (dictPolicy.Keys.Contains("enddate"))
                modelSale.F_EndDate = Convert.ToDateTime(dictPolicy["enddate"]);
            // usetime holds a sale window as start and end times joined by a dash. For example
            // "08:30-17:45" splits into "08:30" and "17:45", giving start 8:30 and end 17:45; a
            // seconds part, if sent, is ignored. Text without a dash or colon makes the index
            // access throw.
            if (dictPolicy.Keys.Contains("usetime"))
            {
                var usetime = dictPolicy["usetime"].ToString();
                var selStartHHMMssEndHHMMss = usetime.Split('-');
                var selStartHHMMss = selStartHHMMssEndHHMMss[0].Split(':');
                var selEndHHMMss = selStartHHMMssEndHHMMss[1].Split(':');
                modelSale.F_SaleStartHH = Convert.ToInt32(selStartHHMMss[0]);
                modelSale.F_SaleStartMM = Convert.ToInt32(selStartHHMMss[1]);
                modelSale.F_SaleEndHH = Convert.ToInt32(selEndHHMMss[0]);
                modelSale.F_SaleEndMM = Convert.ToInt32(selEndHHMMss[1]);
            }
            if (dictPolicy.Keys.Contains("count"))
                modelSale.F_Count = Convert.ToInt32(dictPolicy["count"]);
            // buycount is "min-max", for example "1-10" gives a minimum of 1 and a maximum of 10;
            // a missing dash makes the index access throw.
            var buycount = dictPolicy["buycount"].ToString();
            var minmax = buycount.Split('-');
            modelSale.F_OrderMinCount = Convert.ToInt32(minmax[0]);
            modelSale.F_OrderMaxCount = Convert.ToInt32(minmax[1]);
            // Any maximum above zero marks the policy as order-count limited; "1-0" keeps the
            // limit flag at its default.
            if (modelSale.F_OrderMaxCount > 0)
            {
                modelSale.F_IsOrderCountLimit = true;
            }
            // Only the text "0" sets F_IsMix; any other ispackage value leaves it at its default.
            if (dictPolicy["ispackage"].ToString() == "0")
            {
                modelSale.F_IsMix = true;
            }
            // F_Count is assigned again here from packagecount, so this value replaces the one
            // read from the optional "count" key above.
            modelSale.F_Count = Convert.ToInt32(dictPolicy["packagecount"]);
            // The paymenttype value is stored in F_StateId and must fit in a byte (0 to 255), or
            // Convert.ToByte throws OverflowException.
            modelSale.F_StateId = Convert.ToByte(dictPolicy["paymenttype"]);
            modelSale.F_Discount = Convert.ToDecimal(dictPolicy["discount"]);
            if (dictPolicy.Keys.Contains("printmarkid"))
                modelSale.F_PrintMarkId = Convert.ToByte(dictPolicy["printmarkid"]);
            modelSale.F_WebPrjPlayId = Convert.ToInt32(dictPolicy["F_WebPrjPlayId"]);
            modelSale.F_WebProjectId = Convert.ToInt32(dictPolicy["F_WebProjectId"]);
            modelSale.F_WebSaleTypeId = Convert.ToByte(dictPolicy["F_WebSaleTypeId"]);

            // Every price item takes its code id from the policy rather than from the item, so
            // items always match their parent's F_CodeId.
            ArrayList alPrice = (ArrayList)dictPolicy["items"];
            foreach (var vPrice in alPrice)
            {
                Dictionary<string, object> dictPrice = new Dictionary<string, object>();
                dictPrice = (Dictionary<string, object>)vPrice;
                Web.PrjPlay.Model.Tb_PrjPlaySalePolicyItem itemPrice = new Web.PrjPlay.Model.Tb_PrjPlaySalePolicyItem();
                itemPrice.F_CodeId = modelSale.F_CodeId;
                itemPrice.F_WebPrice = Convert.ToDecimal(dictPrice["F_WebPrice"]);
                itemPrice.F_WebPriceId = Convert.ToInt32(dictPrice["F_WebPriceId"]);
                itemPrice.F_WebPrjPlayId = Convert.ToInt32(dictPrice["F_WebPrjPlayId"]);
                itemPrice.F_WebProjectId = Convert.ToInt32(dictPrice["F_WebProjectId"]);
                // pricecodeid must fit in a byte, like the other byte conversions in this mapper.
                itemPrice.F_PriceGradeId = Convert.ToByte(dictPrice["pricecodeid"]);
                itemPrice.F_TotalMoney = Convert.ToDecimal(dictPrice["totalmoney"]);

                modelSale.SalePolicyItemList.Add(itemPrice);
            }

            // Each licence entry links the policy to a member card type and an organ; all eleven
            // keys in an entry are required.
            ArrayList alSaleLic = (ArrayList)dictPolicy["cardtypelics"];
            foreach (var vSaleLic in alSaleLic)
            {
                Dictionary<string, object> dictSaleLic = new Dictionary<string, object>();
                dictSaleLic = (Dictionary<string, object>)vSaleLic;
                Web.PrjPlay.Model.Tb_PrjPlaySalePolicyMemberCardTypeLic itemMemberLic = new Web.PrjPlay.Model.Tb_PrjPlaySalePolicyMemberCardTypeLic();
                itemMemberLic.F_IsUserDiscount = Convert.ToBoolean(dictSaleLic["F_IsUserDiscount"]);
                itemMemberLic.F_IsUserPrintOption = Convert.ToBoolean(dictSaleLic["F_IsUserPrintOption"]);
                itemMemberLic.F_MemberCardTypeId = Convert.ToInt32(dictSaleLic["F_MemberCardTypeId"]);
                itemMemberLic.F_OrganId = Convert.ToInt32(dictSaleLic["F_OrganId"]);
                // F_PriceIdList is copied as text, in whatever form the service sends it.
                itemMemberLic.F_PriceIdList = Convert.ToString(dictSaleLic["F_PriceIdList"]);
                itemMemberLic.F_PrjPlayId = Convert.ToInt32(dictSaleLic["F_PrjPlayId"]);
                itemMemberLic.F_PrjPlaySalePolicyId = Convert.ToInt32(dictSaleLic["F_PrjPlaySalePolicyId"]);
                itemMemberLic.F_SalePolicyCodeId = Convert.ToInt32(dictSaleLic["F_SalePolicyCodeId"]);
                itemMemberLic.F_User = Convert.ToString(dictSaleLic["F_User"]);
                itemMemberLic.F_WebPrjPlayId = Convert.ToInt32(dictSaleLic["F_WebPrjPlayId"]);
                itemMemberLic.F_WebProjectId = Convert.ToInt32(dictSaleLic["F_WebProjectId"]);
                modelSale.SalePolicyMemberCardTypeLicList.Add(itemMemberLic);
            }
            return modelSale;
        }

        /// <summary>
        /// 获取会员信息
        /// </summary>
        /// <param name="memberInfoDic"></param>
        /// <returns></returns>
        public static WebMemberInfo GetWebMemberInfoFromDict(Dictionary<string, object> memberInfoDic)
        {
            // Copies one member record field by field; every key is required. String fields use
            // ToString on the value, so a JSON null for any of them throws NullReferenceException,
            // while Convert-based numeric fields turn null into zero.
            WebMemberInfo webMemberInfo = new WebMemberInfo();
            webMemberInfo.F_Accounts = memberInfoDic["F_Accounts"].ToString();
            webMemberInfo.F_Address = memberInfoDic["F_Address"].ToString();
            webMemberInfo.F_AgentPid = Convert.ToInt32(memberInfoDic["F_AgentPid"]);
            webMemberInfo.F_AllIntegral = Convert.ToInt32(memberInfoDic["F_AllIntegral"]);
            webMemberInfo.F_AuctionCount = Convert.ToInt32(memberInfoDic["F_AuctionCount"]);
            webMemberInfo.F_BankAccount = memberInfoDic["F_BankAccount"].ToString();
            webMemberInfo.F_BankType = Convert.ToInt32(memberInfoDic["F_BankType"]);
            webMemberInfo.F_BankTypeDesc = memberInfoDic["F_BankTypeDesc"].ToString();
            webMemberInfo.F_BirthDay = Convert.ToDateTime(memberInfoDic["F_BirthDay"]);
            // A birthday equal to DateTime.MinValue (formatted as 0001-01-01) is replaced by the
            // fixed fallback date written in the code, so the model never carries the minimum
            // date.
            if (webMemberInfo.F_BirthDay.ToString("yyyy-MM-dd") == "0001-01-01")
            {
                webMemberInfo.F_BirthDay = Convert.ToDateTime("1970-1-1");
            }
            webMemberInfo.F_CardNumber = memberInfoDic["F_CardNumber"].ToString();
            webMemberInfo.F_CardType = Convert.ToByte(memberInfoDic["F_CardType"]);
            webMemberInfo.F_CardTypeName = memberInfoDic["F_CardTypeName"].ToString();
            webMemberInfo.F_CityId = Convert.ToInt32(memberInfoDic["F_CityId"]);
            webMemberInfo.F_CityName = memberInfoDic["F_CityName"].ToString();
            webMemberInfo.F_Company = memberInfoDic["F_Company"].ToString();
            webMemberInfo.F_CountryId = Convert.ToInt32(memberInfoDic["F_CountryId"]);
            webMemberInfo.F_CountryName = memberInfoDic["F_CountryName"].ToString();
            webMemberInfo.F_CreateDate = Convert.ToDateTime(memberInfoDic["F_CreateDate"]);
            // The same minimum-date replacement is applied to the member's creation date.
            if (webMemberInfo.F_CreateDate.ToString("yyyy-MM-dd") == "0001-01-01")
            {
                webMemberInfo.F_CreateDate = Convert.ToDateTime("1970-1-1");
            }
            webMemberInfo.F_CreditGrade = Convert.ToInt32(memberInfoDic["F_CreditGrade"]);
            webMemberInfo.F_CurrentIntegral = Convert.ToInt32(memberInfoDic["F_CurrentIntegral"]);
            webMemberInfo.F_Description = memberInfoDic["F_Description"].ToString();
            webMemberInfo.F_Email = memberInfoDic["F_Email"].ToString();
            // Grade, sex, state and type are byte fields, so each value must lie between 0 and
            // 255.
            webMemberInfo.F_Grade = Convert.ToByte(memberInfoDic["F_Grade"]);
            webMemberInfo.F_Id = Convert.ToInt32(memberInfoDic["F_Id"]);
            webMemberInfo.F_MemberCardTypeDesc = memberInfoDic["F_MemberCardTypeDesc"].ToString();
            webMemberInfo.F_MemberName = memberInfoDic["F_MemberName"].ToString();
            webMemberInfo.F_Mobile = memberInfoDic["F_Mobile"].ToString();
            webMemberInfo.F_NickName = memberInfoDic["F_NickName"].ToString();
            webMemberInfo.F_Number = memberInfoDic["F_Number"].ToString();
            webMemberInfo.F_OrderCount = Convert.ToInt32(memberInfoDic["F_OrderCount"]);
            webMemberInfo.F_OriginateCount = Convert.ToInt32(memberInfoDic["F_OriginateCount"]);
            webMemberInfo.F_OriginateScareBuyCount = Convert.ToInt32(memberInfoDic["F_OriginateScareBuyCount"]);
            webMemberInfo.F_RoleName = memberInfoDic["F_RoleName"].ToString();
            webMemberInfo.F_Sex = Convert.ToByte(memberInfoDic["F_Sex"]);
            webMemberInfo.F_SexDesc = memberInfoDic["F_SexDesc"].ToString();
            // F_SiteID is the value the composite later uses as its web organ id.
            webMemberInfo.F_SiteID = Convert.ToInt32(memberInfoDic["F_SiteID"]);
            webMemberInfo.F_SiteName = memberInfoDic["F_SiteName"].ToString();
            webMemberInfo.F_State = Convert.ToByte(memberInfoDic["F_State"]);
            webMemberInfo.F_StatusDesc = memberInfoDic["F_StatusDesc"].ToString();
            webMemberInfo.F_Telephone = memberInfoDic["F_Telephone"].ToString();
            webMemberInfo.F_Type = Convert.ToByte(memberInfoDic["F_Type"]);
            webMemberInfo.F_VerityName = memberInfoDic["F_VerityName"].ToString();
            webMemberInfo.F_UserDomain = memberInfoDic["F_UserDomain"].ToString();
            webMemberInfo.F_VideoCount = Convert.ToInt32(memberInfoDic["F_VideoCount"]);
            webMemberInfo.F_VoteCount = Convert.ToInt32(memberInfoDic["F_VoteCount"]);
            webMemberInfo.F_VoucherCount = Convert.ToInt32(memberInfoDic["F_VoucherCount"]);
            // Wallet is read as decimal so fractional balances are kept.
            webMemberInfo.F_Wallet = Convert.ToDecimal(memberInfoDic["F_Wallet"]);
            return webMemberInfo;
        }

        /// <summary>
        /// 获取会员卡类型信息
        /// </summary>
        /// <param name="memberCardTypeDic"></param>
        /// <returns></returns>
        public static WebMemberCardType GetWebMemberCardTypeFromDict(Dictionary<string, object> memberCardTypeDic)
        {
            // Copies one member card type record; every key is required. Its F_Id is what
            // buy-limit entries point at through cardtypeid, and F_Name is what they copy as their
            // card type name.
            WebMemberCardType modelWMC = new WebMemberCardType();
            modelWMC.ControlVewDisplay = memberCardTypeDic["ControlVewDisplay"].ToString();
            modelWMC.ExternalId = Convert.ToInt32(memberCardTypeDic["ExternalId"]);
            modelWMC.F_ActiveCardWay = Convert.ToInt32(memberCardTypeDic["F_ActiveCardWay"]);
            modelWMC.F_CardDeposit = Convert.ToDecimal(memberCardTypeDic["F_CardDeposit"]);
            modelWMC.F_CardMoney = Convert.ToDecimal(memberCardTypeDic["F_CardMoney"]);
            modelWMC.F_Count = Convert.ToInt32(memberCardTypeDic["F_Count"]);
            modelWMC.F_CreateDate = Convert.ToDateTime(memberCardTypeDic["F_CreateDate"]);
            // Creation date and end time both get the same replacement for DateTime.MinValue, so
            // later code never sees the minimum date for these fields.
            if (modelWMC.F_CreateDate.ToString("yyyy-MM-dd") == "0001-01-01")
            {
                modelWMC.F_CreateDate = Convert.ToDateTime("1970-1-1");
            }

            modelWMC.F_CreateMan = memberCardTypeDic["F_CreateMan"].ToString();
            modelWMC.F_DayOfTimes = Convert.ToInt32(memberCardTypeDic["F_DayOfTimes"]);
            modelWMC.F_Desc = memberCardTypeDic["F_Desc"].ToString();
            modelWMC.F_DiscountRatio = Convert.ToInt32(memberCardTypeDic["F_DiscountRatio"]);
            modelWMC.F_EndTime = Convert.ToDateTime(memberCardTypeDic["F_EndTime"]);
            if (modelWMC.F_EndTime.ToString("yyyy-MM-dd") == "0001-01-01")
            {
                modelWMC.F_EndTime = Convert.ToDateTime("1970-1-1");
            }
            modelWMC.F_Extend = Convert.ToInt32(memberCardTypeDic["F_Extend"]);
            modelWMC.F_ForceVipCardPay = Convert.ToInt32(memberCardTypeDic["F_ForceVipCardPay"]);
            modelWMC.F_Id = Convert.ToInt32(memberCardTypeDic["F_Id"]);
            modelWMC.F_InsideChipType = Convert.ToInt32(memberCardTypeDic["F_InsideChipType"]);
            modelWMC.F_IntegralRatio = Convert.ToInt32(memberCardTypeDic["F_IntegralRatio"]);
            modelWMC.F_IntegralWay = Convert.ToInt32(memberCardTypeDic["F_IntegralWay"]);
            modelWMC.F_IntegralWayDesc = memberCardTypeDic["F_IntegralWayDesc"].ToString();
            // These flags go through Convert.ToBoolean, which takes a JSON bool or the text
            // "True"/"False".
            modelWMC.F_IsOnlineHandle = Convert.ToBoolean(memberCardTypeDic["F_IsOnlineHandle"]);
            modelWMC.F_IsSuperDiscount = Convert.ToBoolean(memberCardTypeDic["F_IsSuperDiscount"]);
            modelWMC.F_Name = memberCardTypeDic["F_Name"].ToString();
            modelWMC.F_Order = Convert.ToInt32(memberCardTypeDic["F_Order"]);
            modelWMC.F_OrgId = Convert.ToInt32(memberCardTypeDic["F_OrgId"]);
            modelWMC.F_Photo = memberCardTypeDic["F_Photo"].ToString();
            modelWMC.F_PrePaidCardType = Convert.ToInt32(memberCardTypeDic["F_PrePaidCardType"]);
            modelWMC.F_PrePaidCardTypeDesc = memberCardTypeDic["F_PrePaidCardTypeDesc"].ToString();
            modelWMC.F_Price = Convert.ToDecimal(memberCardTypeDic["F_Price"]);
            modelWMC.F_RelayWay = Convert.ToInt32(memberCardTypeDic["F_RelayWay"]);
            modelWMC.F_RelayWayDesc = memberCardTypeDic["F_RelayWayDesc"].ToString();
            modelWMC.F_SpecialCardTypeId = Convert.ToInt32(memberCardTypeDic["F_SpecialCardTypeId"]);
            modelWMC.F_Status = Convert.ToInt32(memberCardTypeDic["F_Status"]);
            modelWMC.F_ValidDays = Convert.ToInt32(memberCardTypeDic["F_ValidDays"]);
            modelWMC.LimitNum = Convert.ToInt32(memberCardTypeDic["LimitNum"]);
            modelWMC.LimitTypeId = Convert.ToInt32(memberCardTypeDic["LimitTypeId"]);
            return modelWMC;
        }

        /// <summary>
        /// 获取会员卡信息
        /// </summary>
        /// <param name="memberCardDic"></param>
        /// <returns></returns>
        public static WebMemberCard GetWebMemberCardFromDict(Dictionary<string, object> memberCardDic)
        {
            // Copies one member card record. Every value is first cast to string, so the service
            // must send each field as a JSON string or null; a JSON number or bool here makes the
            // cast throw InvalidCastException. A null string converts to 0 for the numeric fields.
            WebMemberCard modelWMC = new WebMemberCard();
            modelWMC.CardLimitQuota = Convert.ToInt32((string)memberCardDic["CardLimitQuota"]);
            modelWMC.F_BarCode = (string)memberCardDic["F_BarCode"];
            modelWMC.F_BirthDay = (string)memberCardDic["F_BirthDay"];
            modelWMC.F_CardNumber = (string)memberCardDic["F_CardNumber"];
            modelWMC.F_CardOverDraft = Convert.ToDecimal((string)memberCardDic["F_CardOverDraft"]);
            modelWMC.F_CardPwd = (string)memberCardDic["F_CardPwd"];
            modelWMC.F_CardTypeId = Convert.ToInt32((string)memberCardDic["F_CardTypeId"]);
            modelWMC.F_ConsumeCount = Convert.ToInt32((string)memberCardDic["F_ConsumeCount"]);
            modelWMC.F_CreateDate = Convert.ToDateTime((string)memberCardDic["F_CreateDate"]);
            // Creation, end and recycle dates all get the same replacement when they equal
            // DateTime.MinValue.
            if (modelWMC.F_CreateDate.ToString("yyyy-MM-dd") == "0001-01-01")
            {
                modelWMC.F_CreateDate = Convert.ToDateTime("1970-1-1");
            }
            modelWMC.F_CreateMan = (string)memberCardDic["F_CreateMan"];
            modelWMC.F_CurrentConsumeMoney = Convert.ToDecimal((string)memberCardDic["F_CurrentConsumeMoney"]);
            modelWMC.F_CurrentCount = Convert.ToInt32((string)memberCardDic["F_CurrentCount"]);
            modelWMC.F_CurrentMoney = Convert.ToDecimal((string)memberCardDic["F_CurrentMoney"]);
            modelWMC.F_Deposit = Convert.ToDecimal((string)memberCardDic["F_Deposit"]);
            modelWMC.F_Desc = (string)memberCardDic["F_Desc"];
            modelWMC.F_DiscountMoney = Convert.ToDecimal((string)memberCardDic["F_DiscountMoney"]);
            modelWMC.F_Email = (string)memberCardDic["F_Email"];
            modelWMC.F_EndDate = Convert.ToDateTime((string)memberCardDic["F_EndDate"]);
            if (modelWMC.F_EndDate.ToString("yyyy-MM-dd") == "0001-01-01")
            {
                modelWMC.F_EndDate = Convert.ToDateTime("1970-1-1");
            }
            modelWMC.F_Id = Convert.ToInt32((string)memberCardDic["F_Id"]);
            modelWMC.F_Integral = Convert.ToInt32((string)memberCardDic["F_Integral"]);
            // Convert.ToBoolean on a string needs "True" or "False" (any case); a string such as
            // "1" throws FormatException, while a null string gives false.
            modelWMC.F_IsLock = Convert.ToBoolean((string)memberCardDic["F_IsLock"]);
            modelWMC.F_IsPrimaryCard = Convert.ToInt32((string)memberCardDic["F_IsPrimaryCard"]);
            modelWMC.F_MemberCardTypeDesc = (string)memberCardDic["F_MemberCardTypeDesc"];
            modelWMC.F_MemberId = Convert.ToInt32((string)memberCardDic["F_MemberId"]);
            modelWMC.F_MemberMobile = (string)memberCardDic["F_MemberMobile"];
            modelWMC.F_OpenId = (string)memberCardDic["F_OpenId"];
            modelWMC.F_OrgId = Convert.ToInt32((string)memberCardDic["F_OrgId"]);
            modelWMC.F_PhysicalCardNum = (string)memberCardDic["F_PhysicalCardNum"];
            modelWMC.F_Pid = Convert.ToInt32((string)memberCardDic["F_Pid"]);
            modelWMC.F_PrePaidCardType = Convert.ToInt32((string)memberCardDic["F_PrePaidCardType"]);
            modelWMC.F_PrePaidCardTypeDesc = (string)memberCardDic["F_PrePaidCardTypeDesc"];
            modelWMC.F_RealName = (string)memberCardDic["F_RealName"];
            modelWMC.F_RecycleTime = Convert.ToDateTime((string)memberCardDic["F_RecycleTime"]);
            if (modelWMC.F_RecycleTime.ToString("yyyy-MM-dd") == "0001-01-01")
            {
                modelWMC.F_RecycleTime = Convert.ToDateTime("1970-1-1");
            }
            modelWMC.F_School = (string)memberCardDic["F_School"];
            modelWMC.F_Source = Convert.ToInt32((string)memberCardDic["F_Source"]);
            modelWMC.F_SourceDesc = (string)memberCardDic["F_SourceDesc"];
            modelWMC.F_Status = Convert.ToInt32((string)memberCardDic["F_Status"]);
            modelWMC.F_StatusDesc = (string)memberCardDic["F_StatusDesc"];
            modelWMC.F_StudentId = (string)memberCardDic["F_StudentId"];
            modelWMC.F_TotalConsumeMoney = Convert.ToDecimal((string)memberCardDic["F_TotalConsumeMoney"]);
            modelWMC.F_TwoDimensionalCode = (string)memberCardDic["F_TwoDimensionalCode"];
            modelWMC.F_VirtuallCardNum = (string)memberCardDic["F_VirtuallCardNum"];
            // TheRestCanBuyCount is copied as sent; it is not cross-checked against CardLimitQuota
            // or the buy-limit list.
            modelWMC.TheRestCanBuyCount = Convert.ToInt32((string)memberCardDic["TheRestCanBuyCount"]);
            return modelWMC;
        }

        /// <summary>
        /// 云端提交订单
        /// </summary>
        public static bool BookWebOrderBeforePay(Tb_SysUser mUser, string postUrl, Tb_Order mOrder,
                                                 CompositMemberInfo currentComMemberInfo,
                                                 out int webOrderId, out string webOrderNo, out string comment)
        {
            // The member is read first and must be non-null, since its name is passed on to the
            // booking call.
            var memberName = currentComMemberInfo.member.F_MemberName;
            bool isSuccess = false;
            string otherUserId = "";
            string lockUserNo = "";
            // Finds the web policy whose code id equals the order's sale policy id; when none
            // matches, the id passed on stays empty.
            var webPolicy = currentComMemberInfo.webMemberLicPolicyList.Find(m => m.F_CodeId == mOrder.F_SalePolicyId);
            if (webPolicy != null)
            {
                // For sale type 0 the id comes from the first buy-limit entry's card type id; for
                // any other sale type the first licence's F_Id is preferred, and the first
                // buy-limit entry is only used when the policy has no licences.
                if (webPolicy.F_WebSaleTypeId == 0)
                {
                    if (currentComMemberInfo.memberCardBuyLimitInfoList.Count > 0)
                    {
                        // Only the first entry is used, so with several card types the order of
                        // the reply's memberLimit array decides which id is sent.
                        var memberCardBuyLimitInfo = currentComMemberInfo.memberCardBuyLimitInfoList[0];
                        if (memberCardBuyLimitInfo != null) otherUserId = memberCardBuyLimitInfo.cardtypeid.ToString();
                    }
                }
                else
                {
                    if (webPolicy.SalePolicyMemberCardTypeLicList.Count > 0)
                    {
                        otherUserId = webPolicy.SalePolicyMemberCardTypeLicList[0].F_Id.ToString();
                    }
                    else
                    {
                        if (currentComMemberInfo.memberCardBuyLimitInfoList.Count > 0)
                        {
                            var memberCardBuyLimitInfo = currentComMemberInfo.memberCardBuyLimitInfoList[0];
                            if (memberCardBuyLimitInfo != null) otherUserId = memberCardBuyLimitInfo.cardtypeid.ToString();
                        }
                    }
                }
            }

            // Arguments are positional: memberName fills the otherUserId parameter, the chosen id
            // fills vipcardnum and becomes the body's vipcardnum field, and the empty lockUserNo
            // becomes userlockno. The booking's otheruserid field is taken from the order's
            // F_ClinetUser instead.
            isSuccess = BookWebOrderBeforePay(mUser, postUrl, mOrder, memberName, otherUserId, lockUserNo, currentComMemberInfo.F_WebPrjPlayId,
                             currentComMemberInfo.F_WebProjectId, currentComMemberInfo.WebOrganId,
                             out webOrderId, out webOrderNo, out comment);
            return isSuccess;
        }

        /// <summary>
        /// Books the order on the web side before payment. It succeeds only when the service call
        /// succeeds and the body's status is true; then the web order id and number are returned.
        /// On failure the web order id is still read if the body has one, and the comment is passed
        /// back.
        /// </summary>
        public static bool BookWebOrderBeforePay(Tb_SysUser mUser, string postUrl, Tb_Order mOrder,
                                                 string otherUserId, string vipcardnum, string lockUserNo,
                                                 int F_WebPrjPlayId, int F_WebProjectId, int webOrganId,
                                                 out int webOrderId, out string webOrderNo, out string comment)
        {
            webOrderId = 0;
            webOrderNo = "";
            bool isSuccess = false;
            comment = "";
            // The otherUserId parameter is not passed to the body builder; only vipcardnum and
            // lockUserNo reach the request.
            string jsonDateBody = GetBookWebOrderBeforePayBodyJson(mOrder, lockUserNo, vipcardnum, F_WebPrjPlayId, F_WebProjectId, webOrganId);
            Dictionary<string, object> bodyDict = ServicesWebGetBodyDict(mUser, postUrl, jsonDateBody, "BookWebOrderBeforePay", out isSuccess);
            // A body without "status" counts as a failed booking, even when the head result was
            // "200".
            var bodyStatus = false;
            if (bodyDict.ContainsKey("status"))
            {
                // Convert.ToBoolean accepts a JSON bool or the text "True"/"False"; any other text
                // throws FormatException here.
                bodyStatus = Convert.ToBoolean(bodyDict["status"]);
            }
            if (isSuccess && bodyStatus)
            {
                isSuccess = true;
                // On success both orderid and ordernum must be present in the body, or the indexer
                // throws.
                webOrderId = Convert.ToInt32(bodyDict["orderid"]);
                webOrderNo = bodyDict["ordernum"].ToString();
            }
            else
            {
                isSuccess = false;
                // A failed booking may still report an order id, so callers can see the web order
                // that was created before the failure.
                if (bodyDict.Keys.Contains("orderid"))
                    webOrderId = Convert.ToInt32(bodyDict["orderid"]);
                if (bodyDict.Keys.Contains("comment"))
                    comment = bodyDict["comment"].ToString();
            }
            return isSuccess;
        }

        /// <summary>
        /// Builds the booking body fragment from the local order. Fixed values fill the agent,
        /// voucher, share, points, invoice and bespeak-id fields, and islocalsystemorder is always
        /// "1". Text typed by people (names, phones, id number, address, description, email,
        /// invoice title, taxpayer number) is escaped with JavaScriptStringEncode; ids and codes
        /// are written as they are.
        /// </summary>
        public static string GetBookWebOrderBeforePayBodyJson(Tb_Order mOrder, string lockUserNo, string vipcardnum, int F_WebPrjPlayId, int F_WebProjectId, int webOrganId)
        {
            StringBuilder sbBookWebOrderBeforePay = new StringBuilder();
            // The web play id, web project id and web organ id come from the member composite, not
            // from the order.
            sbBookWebOrderBeforePay.AppendLine("\"webprjpalyid\": \"" + F_WebPrjPlayId.ToString() + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"webticketid\": \"" + F_WebProjectId.ToString() + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"weborganid\": \"" + webOrganId.ToString() + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"tsorderid\": \"" + mOrder.F_Id + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"tsordernum\": \"" + mOrder.F_OrderNo + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"dltel\": \"" + "" + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"dlurl\": \"" + "" + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"dlname\": \"" + "" + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"othersystemcodeid\": \"0\",");
            sbBookWebOrderBeforePay.AppendLine("\"tel\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(mOrder.F_Mobile) + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"username\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(mOrder.F_CName) + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"cardtype\": \"" + mOrder.F_CardType + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"cardidno\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(mOrder.F_CardNumber) + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"zipcode\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(mOrder.F_PostCode) + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"add\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(mOrder.F_Address) + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"desc\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(mOrder.F_Desc) + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"expressmoney\": \"" + mOrder.F_ExpressMoney + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"email\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(mOrder.F_Email) + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"isbespeak\": \"" + mOrder.F_IsBespeak + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"bespeakDate\": \"" + mOrder.F_BespeakDate + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"bespeakid\": \"0\",");
            sbBookWebOrderBeforePay.AppendLine("\"typeid\": \"" + mOrder.F_TypeID + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"tickettype\": \"" + mOrder.F_TicketTypeId + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"ticketcode\": \"" + "" + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"productid\": \"" + mOrder.F_PrjPlayId + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"orderno\": \"" + mOrder.F_OrderNo + "\",");
            // The "#0.00 " format gives at least one integer digit and exactly two decimals, for
            // example 12.5 prints as "12.50", followed by the literal space the pattern ends with.
            sbBookWebOrderBeforePay.AppendLine("\"ordertotalmoney\": \"" + mOrder.F_TotalMoney.ToString("#0.00 ") + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"ordertotalsalemoney\": \"" + mOrder.F_TotalSaleMoney.ToString("#0.00 ") + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"policyid\": \"" + mOrder.F_SalePolicyId + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"userlockno\": \"" + lockUserNo + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"otheruserid\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(mOrder.F_ClinetUser) + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"sourcecode\": \"" + mOrder.F_SourceCode + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"islocalsystemorder\": \"1\",");//云端接单
            sbBookWebOrderBeforePay.AppendLine("\"remark\": \"" + "" + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"voucherid\": \"0\",");
            sbBookWebOrderBeforePay.AppendLine("\"shareid\": \"0\",");
            sbBookWebOrderBeforePay.AppendLine("\"shareticketid\": \"0\",");
            sbBookWebOrderBeforePay.AppendLine("\"vipcardnum\": \"" + vipcardnum + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"useintegral\": \"0\",");
            sbBookWebOrderBeforePay.AppendLine("\"corpagentid\": \"0\",");
            sbBookWebOrderBeforePay.AppendLine("\"vatid\": \"0\",");
            sbBookWebOrderBeforePay.AppendLine("\"invoiceaddress\": \"" + "" + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"invoicebankaccount\": \"" + "" + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"invoicebankofdeposit\": \"" + "" + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"invoiceparenttype\": \"0\",");
            sbBookWebOrderBeforePay.AppendLine("\"invoicephone\": \"" + "" + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"invoicetitle\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(mOrder.F_InvoiceTitle) + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"invoicetype\": \"0\",");
            sbBookWebOrderBeforePay.AppendLine("\"taxpayerno\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(mOrder.F_Taxpayerno) + "\",");
            // Order items become an array of objects, one per item, in the order of OrderItemList.
            sbBookWebOrderBeforePay.AppendLine("\"orderitem\": [");
            var orderItems = mOrder.OrderItemList;
            // wII is the item count and wI a 1-based position, so a comma goes after every object
            // except the last; for three items commas follow items 1 and 2 only.
            int wII = orderItems.Count;
            int wI = 1;
            foreach (var item in orderItems)
            {
                sbBookWebOrderBeforePay.AppendLine("{");
                sbBookWebOrderBeforePay.AppendLine("\"priceid\": \"" + item.F_PriceId + "\",");
                sbBookWebOrderBeforePay.AppendLine("\"seat\": \"" + item.SeatDesc + "\",");
                sbBookWebOrderBeforePay.AppendLine("\"seatid\": \"" + item.F_PrjPlaySeatId + "\",");
                sbBookWebOrderBeforePay.AppendLine("\"count\": \"" + item.F_Count + "\",");
                // Items with ticket type 5 send the item's client user, the order's mobile, card
                // type "1" and the item's two-dimensional code as the id; all other items send the
                // item's own name and mobile, card type "0" and the item's bar code.
                if (item.F_TicketTypeId == 5)
                {
                    sbBookWebOrderBeforePay.AppendLine("\"username\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(item.F_ClinetUser) + "\",");
                    sbBookWebOrderBeforePay.AppendLine("\"tel\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(mOrder.F_Mobile) + "\",");
                    sbBookWebOrderBeforePay.AppendLine("\"cardtype\": \"1\",");
                    // The last field of each item object has no trailing comma, so the closing
                    // brace follows directly.
                    sbBookWebOrderBeforePay.AppendLine("\"cardidno\": \"" + item.F_TwoDimensionalCode + "\"");
                }
                else
                {
                    sbBookWebOrderBeforePay.AppendLine("\"username\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(item.F_CName) + "\",");
                    sbBookWebOrderBeforePay.AppendLine("\"tel\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(item.F_Moble) + "\",");
                    sbBookWebOrderBeforePay.AppendLine("\"cardtype\": \"0\",");
                    sbBookWebOrderBeforePay.AppendLine("\"cardidno\": \"" + item.F_BarCode + "\"");
                }
                sbBookWebOrderBeforePay.AppendLine("}");
                if (wI < wII)
                {
                    sbBookWebOrderBeforePay.AppendLine(",");
                }
                wI++;
            }
            sbBookWebOrderBeforePay.AppendLine("]");
            return sbBookWebOrderBeforePay.ToString();
        }

        /// <summary>
        /// Builds the body that reports a paid order back to the web side: web and local order ids
        /// and numbers, the order's codes, payment fields, new state and amounts, and one entry per
        /// order item with its seat and ticket codes.
        /// </summary>
        public static string GetPayBookWebOrderBeforePayBodyJson(Tb_Order payOrder, int weborganid,
            int webOrderId, string webOrderNo, int mF_StateId,DateTime payTime)
        {
            StringBuilder sbBookWebOrderBeforePay = new StringBuilder();
            sbBookWebOrderBeforePay.AppendLine("\"weborganid\": \"" + weborganid + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"weborderid\": \"" + webOrderId + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"weborderno\": \"" + webOrderNo + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"orderid\": \"" + payOrder.F_Id + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"orderno\": \"" + payOrder.F_OrderNo + "\",");
            // The order bar code must be numeric after trimming, since it is parsed as Int64
            // before being passed to StringUtil.GetBase62; a non-numeric or empty bar code throws
            // FormatException.
            sbBookWebOrderBeforePay.AppendLine("\"orderqrcodeurl\": \"" + StringUtil.GetBase62(Convert.ToInt64(payOrder.F_BarCode.Trim())) + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"orderbarcode\": \"" + payOrder.F_BarCode + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"orderqrcode\": \"" + payOrder.F_TwoDimensionalCode + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"payid\": \"" + payOrder.F_PaymentId + "\",");
            // Both payid and payname carry F_PaymentId.
            sbBookWebOrderBeforePay.AppendLine("\"payname\": \"" + payOrder.F_PaymentId + "\",");
            // payTime uses DateTime.ToString with no format, so its text follows the current
            // culture.
            sbBookWebOrderBeforePay.AppendLine("\"paytime\": \"" + payTime.ToString() + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"orderstatus\": \"" + mF_StateId + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"orderpaytotal\": \"" + payOrder.F_TotalSaleMoney.ToString("#0.00 ") + "\",");
            // Goods money is the amount minus express money, for example 100.00 minus 10.00 gives
            // "90.00"; paid total comes from F_TotalSaleMoney instead.
            sbBookWebOrderBeforePay.AppendLine("\"goodsmoney\": \"" + (payOrder.F_AmountMoney - payOrder.F_ExpressMoney).ToString("#0.00 ") + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"expressmoney\": \"" + payOrder.F_ExpressMoney + "\",");
            sbBookWebOrderBeforePay.AppendLine("\"orderitem\": [");
            var orderItems = payOrder.OrderItemList;
            int wII = orderItems.Count;
            int wI = 1;
            foreach (var item in orderItems)
            {
                sbBookWebOrderBeforePay.AppendLine("{");
                sbBookWebOrderBeforePay.AppendLine("\"seatid\": \"" + item.F_PrjPlaySeatId + "\",");
                sbBookWebOrderBeforePay.AppendLine("\"ticketbarcode\": \"" + item.F_BarCode + "\",");
                sbBookWebOrderBeforePay.AppendLine("\"ticketqrcode\": \"" + item.F_TwoDimensionalCode + "\",");
                sbBookWebOrderBeforePay.AppendLine("\"ticketqrcodeurl\": \"" + item.F_TwoDimensionalCode + "\"");
                sbBookWebOrderBeforePay.AppendLine("}");
                // The comma rule matches the booking body: for n items, commas follow items 1
                // through n-1.
                if (wI < wII)
                {
                    sbBookWebOrderBeforePay.AppendLine(",");
                }
                wI++;
            }
            sbBookWebOrderBeforePay.AppendLine("]");
            return sbBookWebOrderBeforePay.ToString();
        }

        /// <summary>
        /// Builds the flat body for an e-wallet payment: web organ, member id, member mobile and
        /// SMS code, followed by the same order, payment and amount fields as the pay report,
        /// without an item array.
        /// </summary>
        public static string GetEwalletPayJson(Tb_Order payOrder, int weborganid, int memberid, string membermobile, string smscode,
            int webOrderId, string webOrderNo, int mF_StateId, DateTime payTime)
        {
            StringBuilder sbEwalletPayJson = new StringBuilder();
            sbEwalletPayJson.AppendLine("\"weborganid\": \"" + weborganid + "\",");
            sbEwalletPayJson.AppendLine("\"memberid\": \"" + memberid + "\",");
            sbEwalletPayJson.AppendLine("\"membermobile\": \"" + membermobile + "\",");
            sbEwalletPayJson.AppendLine("\"smscode\": \"" + smscode + "\",");
            sbEwalletPayJson.AppendLine("\"orderid\": \"" + payOrder.F_Id + "\",");
            sbEwalletPayJson.AppendLine("\"orderno\": \"" + payOrder.F_OrderNo + "\",");
            sbEwalletPayJson.AppendLine("\"payid\": \"" + payOrder.F_PaymentId + "\",");
            sbEwalletPayJson.AppendLine("\"payname\": \"" + payOrder.F_PaymentId + "\",");
            sbEwalletPayJson.AppendLine("\"paytime\": \"" + payTime.ToString() + "\",");
            sbEwalletPayJson.AppendLine("\"orderstatus\": \"" + mF_StateId + "\",");
            sbEwalletPayJson.AppendLine("\"orderpaytotal\": \"" + payOrder.F_TotalSaleMoney.ToString("#0.00 ") + "\",");
            sbEwalletPayJson.AppendLine("\"goodsmoney\": \"" + (payOrder.F_AmountMoney - payOrder.F_ExpressMoney).ToString("#0.00 ") + "\",");
            // expressmoney is the last field, so it carries no trailing comma.
            sbEwalletPayJson.AppendLine("\"expressmoney\": \"" + payOrder.F_ExpressMoney + "\"");
            return sbEwalletPayJson.ToString();
        }

        /// <summary>
        /// 电子商务订单第3方支付完成调用此方法，与web支付相反
        /// </summary>
        private static string PayOrderForBeforePaySyncVer2_4(Tb_Order order, Tb_SysUser orderSaleUser,
                                           Tb_SysOrgan orderSaleOrgan, string payJson,
                                           out string outMsg)
        {
            //更新支付状态
            string result = "";
            // resultCode tracks the outcome codes 200, 302, 501 and 502; the method returns the
            // result string, and callers read the outcome from outMsg.
            string resultCode = "302";
            outMsg = "";
            //更新支付状态
            string desc = "";
            // The single pay detail line below uses this payment id together with the order's
            // total sale money.
            byte PaymentId = 7;
            decimal OrderPayTotalMoney = 0;
            decimal PaidInterval = 0;
            decimal interval = 0;
            bool isBeforePayed = false;
            List<Tb_OrderItem> lstOrderItems = new List<Tb_OrderItem>();
            DateTime payTime = System.DateTime.Now;
            // Only the account that sold the order may confirm its payment; any other user gets an
            // error message and no change.
            if (order.F_SaleUser != orderSaleUser.F_UserName)
            {
                outMsg = "参数错误,无权限操作该订单";
                resultCode = "302";
                return result;
            }

            // States listed here count as already handled: the method clears the item list on the
            // passed order, reports that the pay state was already updated and returns without
            // calling the engine.
            switch (order.F_StateId)
            {
                case 2:
                case 1:
                case 3:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 23:
                case 24:
                case 27:
                case 33:
                case 35:
                    order.OrderItemList = lstOrderItems;
                    result = "";
                    outMsg = "已更新支付状态订单";
                    return result;
                default:
                    // The listed cases have already returned, so in this branch only state 20
                    // passes the check unchanged, state 4 passes with isBeforePayed set, and every
                    // other state returns with an error message naming the state.
                    if (order.F_StateId != 20 && order.F_StateId != 2 && order.F_StateId != 1 && order.F_StateId != 3
                        && order.F_StateId != 14 && order.F_StateId != 15 && order.F_StateId != 18)
                    {
                        if (order.F_StateId == 4)
                        {
                            isBeforePayed = true;
                        }
                        else
                        {
                            outMsg = "订单状态不是预定未支付状态或预定状态 order.F_StateId=" + order.F_StateId;
                            resultCode = "302";
                            return result;
                        }
                    }
                    // The state as it was before payment is handed to the engine alongside the
                    // PayInfo, whose own state is set to 2.
                    int OrderState = order.F_StateId;
                    int isSeat = -1;
                    byte intStateId = (byte)2;
                    var strPayUserName = order.F_ClinetUser;
                    // A client user such as "a^b" splits on '^' and keeps "b"; a value without '^'
                    // is kept whole.
                    var tmpStrs = strPayUserName.Split('^');
                    if (tmpStrs.Length > 1)
                    {
                        strPayUserName = tmpStrs[1];
                    }

                    // PayInfo gathers the payment facts for the engine: order, play, seller,
                    // paying account and organ, the raw pay JSON as content, and the pay time;
                    // advance, voucher and subsidy amounts are zero.
                    Model.PayInfo mPayInfo = new Model.PayInfo();
                    mPayInfo.desc = desc;
                    mPayInfo.F_OrderId = order.F_Id;
                    mPayInfo.F_PaymentId = PaymentId;
                    mPayInfo.F_PrjPlayId = order.F_PrjPlayId;
                    mPayInfo.F_SaleOrganId = order.F_SaleOrganId;
                    mPayInfo.F_SaleUser = order.F_SaleUser;
                    mPayInfo.F_StateId = intStateId;
                    mPayInfo.isSeat = isSeat;
                    mPayInfo.OrderPayTotalMoney = OrderPayTotalMoney;
                    mPayInfo.PayApiAccount = orderSaleUser.F_UserName;
                    mPayInfo.PayContent = payJson;
                    mPayInfo.PayEditOrganId = orderSaleUser.F_OrganId;
                    mPayInfo.PayEditUser = orderSaleUser.F_UserName;
                    mPayInfo.PayOrganId = orderSaleUser.F_OrganId;
                    mPayInfo.PayOrganPayId = 0;
                    mPayInfo.PayTime = payTime;
                    mPayInfo.PayWebOrganId = 0;

                    mPayInfo.PayDetailList = new List<Model.PayDetail>();
                    mPayInfo.DiscountDetailList = new List<Model.DiscountDetail>();
                    // One pay detail line covers the whole order at F_TotalSaleMoney, so nothing
                    // is split across payment methods.
                    mPayInfo.PayDetailList.Add(new Model.PayDetail() { PayId = PaymentId, PayMoney = order.F_TotalSaleMoney });
                    mPayInfo.UseAdvance = PaidInterval;
                    mPayInfo.VoucherMoney = interval;
                    mPayInfo.SubsidyMoney = 0;
                    // The five parameters go to the engine in a fixed order: pay info, selling
                    // organ, selling user, previous state and the order.
                    object[] paramsList = new object[5];
                    paramsList[0] = mPayInfo;
                    paramsList[1] = orderSaleOrgan;
                    paramsList[2] = orderSaleUser;
                    paramsList[3] = OrderState;
                    paramsList[4] = order;
                    MessageObject mo;
                    MessageObject obj;
                    mo = new MessageObject();
                    mo.BizObject = paramsList;
                    mo.ActionId = EnumActionId.Tb_Order;
                    mo.FunctionId = EnumFunctionId.Update;
                    // FunctionIdCode selects the engine routine that applies the payment update to
                    // the order record.
                    mo.FunctionIdCode = "PayOrderForBeforePaySyncVer2_9";
                    obj = Tb_Order_Engine.ExecuteCmd(mo);

                    if (obj.EnumResult == EnumRequestResult.Success)
                    {
                        resultCode = "200";
                        // Reassigning order changes only this method's local reference; the
                        // caller's order object is not replaced.
                        order = (Tb_Order)obj.BizObject;
                        outMsg = "已更新支付状态";
                    }
                    else
                    {
                        outMsg = "提交订单库失败obj.EnumResult=" + obj.EnumResult + ",obj.Result=" + obj.Result;
                        // Engine result order0401 maps to 501, order0402 to 502 and anything else
                        // to 302; outMsg carries the engine result either way.
                        switch (obj.Result)
                        {
                            case "order0401":
                                resultCode = "501";
                                break;
                            case "order0402":
                                resultCode = "502";
                                break;
                            default:
                                resultCode = "302";
                                break;
                        }
                    }
                    return result;
            }
        }

        /// <summary>
        /// 再次查询支付单状态逻辑
        /// </summary>
        /// <param name="order"></param>
        /// <param name="prjPlay"></param>
        /// <returns></returns>
        public static int PostCheckWebOrderPayState(Tb_SysUser orderSaleUser, Tb_SysOrgan orderSaleOrgan, string ordertype, Tb_Order order, PrjPlay.Model.Tb_PrjPlay prjPlay,
                                           Tb_SysOrgan prjPlayAdminOrgan,out string comment)
        {
            // Return value: 1 means paid (and the local order was sent for a pay update), -1 means
            // the order should be treated as cancelled or deleted, and 0 means the state could not
            // be settled.
            var payState = 0;
            comment = "";
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            StringBuilder sbComment = new StringBuilder();
            // F_PostUrl5 is the status query address; when it is blank after trimming, no request
            // is made and only the order state decides the answer.
            var postUrl = orderSaleUser.F_PostUrl5.Trim();
            string userName = orderSaleUser.F_UserName;
            string TDesKey = orderSaleUser.F_3desKey;
            string organId = orderSaleUser.F_OrganId.ToString();
            // The "yyy" year pattern prints a four-digit year in full, so the value is 14 digits:
            // year, month, day, hour, minute, second.
            string timestamp = System.DateTime.Now.ToString("yyyMMddHHmmss");
            string accessKey = orderSaleUser.F_AccessKey;
            bool isDaMaiOrder = false;
            // Users whose account name or display name carries the marker in this check use a
            // fixed 3DES key, organization id and access key instead of their own, and their query
            // URL gets no account parameter.
            if (userName.Contains("damai") || orderSaleUser.F_CName.Contains("大麦"))
            {
                isDaMaiOrder = true;
                TDesKey = "<DAMAI_3DES_KEY>";
                organId = "977";
                accessKey = "<DAMAI_ACCESS_KEY>";
            }
            // sequenceId is taken from the clock separately from timestamp; both go into the
            // signature.
            string sequenceId = System.DateTime.Now.ToString("yyyMMddHHmmss");
            string method = "checkseatstatus";
            string requestMessage = string.Empty;
            string requestMessageEnCry = string.Empty;
            string responseMessageEnCry = string.Empty;
            string responseMessageDeCry = string.Empty;
            string stateId = "";

            if (postUrl.Length > 0)
            {
                string orderChannel = "";
                int venueId = 0;
                string payJson = "";
                if (prjPlayAdminOrgan != null)
                {
                    venueId = prjPlayAdminOrgan.F_Id;
                }
                // A marker in the account name, display name or description picks the GET-based
                // channel lookup; every other user goes through the signed checkseatstatus POST.
                if (orderSaleUser.F_UserName.Contains("maoyan") || orderSaleUser.F_CName.Contains("猫眼") || orderSaleUser.F_Desc.Contains("maoyan"))
                {
                    orderChannel = "maoyan";
                }
                switch (orderChannel)
                {
                    case "maoyan":
                        // This formatted URL is used only for the log and comment; the lookup
                        // formats its own URL from the same template and order number.
                        postUrl = string.Format(orderSaleUser.F_PostUrl5, order.F_OrderNo);
                        var flag = GetMaoyanOrderState(orderSaleUser, order.F_OrderNo, out payJson, out responseMessageDeCry);
                        responseMessageEnCry = responseMessageDeCry;
                        // The lookup returns a positive channel state for paid, a negative value
                        // for states outside its paid set, and 0 when the reply code is not 200 or
                        // the call failed.
                        if (flag > 0)
                        {
                            payState = 1;
                            sbComment.AppendLine("\"comment\":\"" + "已支付" + "\",");
                        }
                        else if (flag < 0)
                        {
                            payState = -1;
                            sbComment.AppendLine("\"comment\":\"" + "删除" + "\",");
                        }
                        else
                        {
                            sbComment.AppendLine("\"comment\":\"" + "状态错位，非200" + "\",");
                            payState = 0;
                        }
                        break;
                    default:
                        // The builder is restarted, so the venue, order type and order numbers
                        // written here also end up at the start of the final comment text.
                        sbComment = new StringBuilder();
                        sbComment.AppendLine("\"venueid\":\"" + venueId + "\",");
                        sbComment.AppendLine("\"ordertype\":\"" + ordertype + "\",");
                        sbComment.AppendLine("\"ordernum\":\"" + order.F_OrderNo + "\",");
                        // The local order number is sent both as ordernum and as
                        // thirdpartyordernum.
                        sbComment.AppendLine("\"thirdpartyordernum\":\"" + order.F_OrderNo + "\"");
                        requestMessage = sbComment.ToString();
                        if (isDaMaiOrder == false)
                        {
                            // The account parameter is appended only when the URL does not already
                            // contain "account": with no '?' it starts a query string, otherwise
                            // it joins the existing one.
                            if (postUrl.IndexOf("account") == -1)
                            {
                                if (postUrl.IndexOf("?") == -1)
                                {
                                    postUrl = postUrl + "?account=" + userName;
                                }
                                else
                                {
                                    postUrl = postUrl + "&account=" + userName;
                                }
                            }
                        }
                        // The signature is the MD5 of organization, sequence id, timestamp and
                        // access key joined in that order, as upper-case hex with the dashes
                        // removed.
                        string sign = Md5(organId + sequenceId + timestamp + accessKey).Replace("-", "");
                        StringBuilder sbPostParameter = new StringBuilder();
                        sbPostParameter.Append("{");
                        sbPostParameter.Append("\"head\":{");
                        sbPostParameter.Append("\"sequenceid\":\"" + sequenceId + "\",");
                        sbPostParameter.Append("\"sign\":\"" + sign + "\",");
                        sbPostParameter.Append("\"timestamp\":\"" + timestamp + "\",");
                        sbPostParameter.Append("\"organization\":\"" + organId + "\",");
                        sbPostParameter.Append("\"account\":\"" + userName + "\",");
                        // Version is fixed at "2.0" here, unlike PostServices, which sends the
                        // user's configured API version.
                        sbPostParameter.Append("\"version\":\"2.0\",");
                        sbPostParameter.Append("\"method\":\"" + method + "\"");
                        sbPostParameter.Append("},");
                        sbPostParameter.Append("\"body\":{");
                        sbPostParameter.Append(requestMessage);
                        sbPostParameter.Append("}");
                        sbPostParameter.Append("}");
                        requestMessage = sbPostParameter.ToString();
                        var msg = "";
                        responseMessageDeCry = "";
                        // The whole envelope, head included, is encrypted with the selected key;
                        // the key's UTF-8 bytes must be a valid TripleDES key length, or the
                        // encryptor throws before the try block.
                        requestMessageEnCry = Encrypt3DES(requestMessage, TDesKey);
                        try
                        {
                            msg = PostWebRequest(orderSaleUser, method, postUrl, requestMessageEnCry);
                            // Decrypt3DES returns an empty string when the reply is not valid
                            // Base64 or does not decrypt, so the parsing below is skipped and the
                            // state stays 0.
                            responseMessageDeCry = Decrypt3DES(msg, TDesKey);
                            // The decrypted reply is kept as pay JSON and stored as PayContent if
                            // the order is confirmed paid.
                            payJson = responseMessageDeCry;
                            responseMessageEnCry = responseMessageDeCry;
                            if (!string.IsNullOrEmpty(responseMessageDeCry))
                            {
                                //读取json数据
                                Dictionary<string, object> dictMsg = JsonToDictionary(responseMessageDeCry);
                                Dictionary<string, object> dictMsgHead = (Dictionary<string, object>)dictMsg["head"];
                                ArrayList alHeadData = new ArrayList();
                                // A head result of "200" means the body can be read; "503" means
                                // cancel; any other result leaves the state at 0.
                                string result = dictMsgHead["result"].ToString();
                                if (result == "200")
                                {
                                    Dictionary<string, object> bizDict = (Dictionary<string, object>)dictMsg["body"];
                                    // The body must carry status, payid and orderstatus, or the
                                    // indexer throws and the catch leaves the state at 0.
                                    stateId = bizDict["status"].ToString();
                                    var payid = bizDict["payid"].ToString();
                                    var orderstatus = bizDict["orderstatus"].ToString();
                                    // Only these status values allow orderstatus to be read;
                                    // within them orderstatus "10" means paid, "8" and "1" mean
                                    // cancel, and any other value leaves the state at 0.
                                    if (stateId == "200" || stateId == "10" || stateId == "8" || stateId == "1" )
                                    {
                                        switch (orderstatus)
                                        {
                                            case "10":
                                                payState = 1;
                                                sbComment.AppendLine("\"comment\":\"" + "已支付" + "\",");
                                                break;
                                            case "8":
                                                payState = -1;
                                                sbComment.AppendLine("\"comment\":\"" + "删除" + "\",");
                                                break;
                                            case "1":
                                                payState = -1;
                                                sbComment.AppendLine("\"comment\":\"" + "未处理" + "\",");
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // A status outside the accepted set keeps the order
                                        // undecided rather than cancelling it.
                                        sbComment.AppendLine("\"comment\":\"" + "状态错位，非200" + "\",");
                                        payState = 0;
                                    }
                                }
                                else if (result == "503")
                                {
                                    // A 503 head result cancels without reading the body.
                                    payState = -1;
                                    sbComment.AppendLine("\"comment\":\"" + "503非正常业务逻辑，直接取消" + "\",");
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Network, parsing and key errors all end as 0, so a failed query
                            // never confirms or cancels an order.
                            payState = 0;
                        }

                        break;
                }
                // Only a confirmed payment touches the local order; -1 and 0 are left for the
                // caller to act on.
                if (payState > 0)
                {
                    string outMsg;
                    PayOrderForBeforePaySyncVer2_4(order, orderSaleUser, orderSaleOrgan, payJson, out outMsg);
                    comment += outMsg;
                }
            }
            else
            {
                // Without a query address, an order in state 20 is reported as cancelled; any
                // other state stays 0, and the log records that the address is missing together
                // with the state.
                if (order.F_StateId == 20)
                {
                    payState = -1;
                    postUrl = "未配置电商订单支付状态查询接口地址：User.F_PostUrl5";
                    stateId = "未配置电商订单支付状态查询接口地址：User.F_PostUrl5";
                }
                else
                {
                    postUrl = "未配置电商订单支付状态查询接口地址：User.F_PostUrl5";
                    stateId = string.Format("未配置电商订单支付状态查询接口地址：User.F_PostUrl{0},订单状态：{1}", 5, order.F_StateId);
                }
            }

            // These lines are added to whatever the branch wrote, so the final comment holds
            // request and response text plus the returned state, one field per line.
            sbComment.AppendLine("\"postUrl\":\"" + postUrl + "\",");
            sbComment.AppendLine("\"method\":\"" + method + "\",");
            sbComment.AppendLine("\"postData\":\"" + requestMessageEnCry + "\",");
            sbComment.AppendLine("\"request\":\"" + requestMessage + "\",");
            sbComment.AppendLine("\"response\":\"" + responseMessageEnCry + "\",");
            sbComment.AppendLine("\"returnPayState\":\"" + payState + "\"");
            // comment is replaced here by the collected lines.
            comment = sbComment.ToString();
            sw.Stop();
            // A log record is saved for every call, whether or not a request was sent; it counts
            // as successful only when the order was found paid.
            var modelServiceApiLog = new Tb_ServiceApiLog();
            modelServiceApiLog.F_AliveId = 0;
            modelServiceApiLog.F_BussType = method;
            modelServiceApiLog.F_CreateDate = System.DateTime.Now;
            modelServiceApiLog.F_DataIn = requestMessage;
            modelServiceApiLog.F_DataInLength = requestMessage.Length;
            modelServiceApiLog.F_DataMsg = comment;
            modelServiceApiLog.F_DataOut = responseMessageDeCry;
            modelServiceApiLog.F_DataOutLength = responseMessageDeCry.Length;
            modelServiceApiLog.F_FromMac = "";
            modelServiceApiLog.F_GroupName = "三方支付结果查询";
            if (payState == 1)
            {
                modelServiceApiLog.F_IsSuccess = true;
            }
            else
            {
                modelServiceApiLog.F_IsSuccess = false;
            }
            modelServiceApiLog.F_StateId = stateId;
            modelServiceApiLog.F_OrganId = orderSaleUser.F_OrganId;
            // The log's F_PrjPlayId field receives the order id.
            modelServiceApiLog.F_PrjPlayId = order.F_Id;
            modelServiceApiLog.F_ServiceApiMethod = method;
            modelServiceApiLog.F_ServiceApiUrlPath = postUrl;
            // Elapsed time covers the whole check, including any engine update, in milliseconds.
            modelServiceApiLog.F_TakeTime = Convert.ToInt32(sw.ElapsedMilliseconds);
            modelServiceApiLog.F_TerminalNumber = "客户端订单状态查询";
            modelServiceApiLog.F_UserName = orderSaleUser.F_UserName;
            Tb_ServiceApiLog_Engine.Save(modelServiceApiLog);
            return payState;
        }

        /// <summary>
        /// Queries the order state with an HTTP GET on the user's F_PostUrl5 template filled with
        /// the order number. It returns the reply's data value when the code is "200" and the value
        /// is 6 to 9, -1 for any other data value, and 0 for a non-200 code, an empty reply or any
        /// exception. The raw reply is passed back as pay JSON, and outMsg collects the headers
        /// sent plus any error message.
        /// </summary>
        private static int GetMaoyanOrderState(Tb_SysUser orderSaleUser, string orderNo,
            out string payJsonReturn, out string outMsg)
        {
            var state = 0;
            payJsonReturn = "";
            outMsg = "";
            try
            {
                // A fixed app key goes out as a header on every request.
                var appKey = "<MAOYAN_APP_KEY>";
                string signKey = orderSaleUser.F_SignKey;
                string postUrl = string.Format(orderSaleUser.F_PostUrl5, orderNo);
                // 设置参数
                string postData = string.Empty;
                // The signature is an HMAC-SHA256 of the order number keyed with the user's sign
                // key, Base64-encoded, and is sent in the "sign" header.
                string sign = HmacSHA256(orderNo, signKey);
                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)WebRequest.Create(postUrl);
                req.ProtocolVersion = System.Net.HttpVersion.Version11;
                req.Headers.Add("accept-Language", "zh-cn");
                req.Headers.Add("Accept-Charset", "utf-8");
                req.Headers.Add("appKey", appKey);
                req.Headers.Add("sign", sign);
                req.Accept = "*/*";
                req.Method = "GET";
                outMsg += string.Format("appKey:{0},", appKey);
                outMsg += string.Format("sign:{0},", sign);
                // The content type header is set on a GET with no body.
                req.ContentType = "application/x-www-form-urlencoded";
                string response = string.Empty;
                using (System.Net.HttpWebResponse resp = (System.Net.HttpWebResponse)req.GetResponse())
                {
                    using (StreamReader reader = new StreamReader(resp.GetResponseStream(), Encoding.GetEncoding("UTF-8")))
                    {
                        response = reader.ReadToEnd();
                        payJsonReturn = response;
                    }
                }

                //读取json数据
                if (!string.IsNullOrEmpty(response))
                {
                    Dictionary<string, object> dictMsg = JsonToDictionary(response);
                    ArrayList alHeadData = new ArrayList();
                    // The reply must carry "code" and, when the code is "200", a "data" value that
                    // converts to an int.
                    if (dictMsg["code"].ToString() == "200")
                    {
                        state = Convert.ToInt32(dictMsg["data"]);
                        // Values 6, 7, 8 and 9 are kept, so the caller sees a positive number and
                        // treats the order as paid; for example data 3 becomes -1 and is treated
                        // as cancelled.
                        switch (state)
                        {
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                                break;
                            default:
                                state = -1;
                                break;
                        }
                    }
                    else
                    {
                        state = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception the state keeps its value at that point, which is 0 unless data
                // had already been read.
                outMsg += "," + ex.Message;
            }
            return state;
        }

        #region 公共方法

        /// <summary>
        /// Sends one signed call and returns the reply body. isSuccess is true only when the head
        /// result is "200"; the body is returned even then, so failure replies can be read for a
        /// comment. Any exception is caught: an exception email is sent, the message is added to an
        /// otherwise empty dictionary under "comment", and details go to an hourly log file.
        /// </summary>
        public static Dictionary<string, object> ServicesWebGetBodyDict(Tb_SysUser mUser, string postUrl, string jsonDateBody, string method, out bool isSuccess)
        {
            Dictionary<string, object> bodyDict = new Dictionary<string, object>();
            isSuccess = false;
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            try
            {
                // PostServices only returns with isSuccess true; on failure it throws, so the
                // catch below handles every transport error.
                string msg = PostServices(mUser, postUrl, jsonDateBody, method, out isSuccess);
                if (isSuccess)
                {
                    Dictionary<string, object> bodyHeadDict = JsonToDictionary(msg);
                    // The reply must carry both "body" and "head" objects; a missing key throws
                    // into the catch, which then returns only the comment.
                    bodyDict = (Dictionary<string, object>)bodyHeadDict["body"];
                    Dictionary<string, object> dictHead = (Dictionary<string, object>)bodyHeadDict["head"];
                    string result = dictHead["result"].ToString();
                    if (result == "200")
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        isSuccess = false;
                    }
                }
                sw.Stop();
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "WebOrderProxy",string.Format("WebOrderProxy.ServicesWebGetBodyDict(method:{0},jsonDateBody:{1})",method,jsonDateBody));
                isSuccess = false;
                // Callers that read "comment" after a failure get the exception message from here.
                bodyDict.Add("comment", ex.Message);
                string userName = "userNull";
                if (mUser != null)
                {
                    userName = mUser.F_UserName;
                }
                // Log files go under ApplicationPath\log, created on first use.
                string logsFolderPath = ApplicationPath + "\\log";
                if (!System.IO.Directory.Exists(logsFolderPath))
                {
                    System.IO.Directory.CreateDirectory(logsFolderPath);
                }
                // The file name joins user, method and the hour, for example
                // ErrServices-u1-BookWebOrderBeforePay-<yyyyMMddHH>.txt, so errors of one user and
                // method within the same hour are appended to one file.
                string FilePath = ApplicationPath + "\\log\\ErrServices-" + userName + "-" + method + "-" + System.DateTime.Now.ToString("yyyyMMddHH") + ".txt";
                StreamWriter swLog;
                try
                {
                    // The file is opened in append mode with UTF-8; if writing fails, only another
                    // email is sent and the original failure still returns normally.
                    swLog = new StreamWriter(FilePath, true, System.Text.Encoding.GetEncoding("utf-8"));
                    swLog.WriteLine("DateTime:" + System.DateTime.Now.ToString());
                    swLog.WriteLine("耗时(毫秒):" + sw.ElapsedMilliseconds.ToString());
                    swLog.WriteLine("message:" + ex.Message);
                    swLog.WriteLine("StackTrace:" + ex.StackTrace);
                    swLog.Close();
                }
                catch (Exception exx)
                {
                    ExceptionUtil.SendExptionEmail(exx, "WebOrderProxy", string.Format("WebOrderProxy.ServicesWebGetBodyDict(WriteLog,FilePath:{0})",FilePath));
                }
            }
            return bodyDict;
        }
        /// <summary>
        /// Wraps a body fragment in the signed envelope, encrypts it, posts it and returns the
        /// decrypted reply text. The user must be non-null, and the user's 3DES key must be a valid
        /// TripleDES key. Transport errors are rethrown after isSuccess is set to false; a reply
        /// that cannot be decrypted comes back as an empty string.
        /// </summary>
        public static string PostServices(Tb_SysUser mUser, string postUrl, string jsonDateBody, string method, out bool isSuccess)
        {
            isSuccess = true;
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            string postUrl2 = postUrl;
            string userName = mUser.F_UserName;
            string TDesKey = mUser.F_3desKey;
            string organId = mUser.F_OrganId.ToString();
            // timestamp and sequenceId both use the "yyyMMddHHmmss" clock format, which gives 14
            // digits for a four-digit year.
            string timestamp = System.DateTime.Now.ToString("yyyMMddHHmmss");
            string accessKey = mUser.F_AccessKey;
            string sequenceId = System.DateTime.Now.ToString("yyyMMddHHmmss");
            // The envelope's version field comes from the user's configured API version.
            string paraVersion = mUser.F_ApiVer;
            // The account query parameter is added once: a URL without '?' gets "?account=" plus
            // the user name, one with '?' gets "&account=" instead, and a URL already containing
            // "account" is left unchanged.
            if (postUrl2.IndexOf("account") == -1)
            {
                if (postUrl2.IndexOf("?") == -1)
                {
                    postUrl2 = postUrl2 + "?account=" + userName;
                }
                else
                {
                    postUrl2 = postUrl2 + "&account=" + userName;
                }
            }

            //签名规则：参数顺序：organization+sequenceid+timestamp+accesskey，MD5签名
            string sign = Md5(organId + sequenceId + timestamp + accessKey).Replace("-", "");
            // The head carries the sequence id, signature, timestamp, organization, account,
            // version and method; the body is the caller's fragment inside braces, which is why
            // builders leave their braces off.
            StringBuilder sbPostParameter = new StringBuilder();
            sbPostParameter.Append("{");
            sbPostParameter.Append("\"head\":{");
            sbPostParameter.Append("\"sequenceid\":\"" + sequenceId + "\",");
            sbPostParameter.Append("\"sign\":\"" + sign + "\",");
            sbPostParameter.Append("\"timestamp\":\"" + timestamp + "\",");
            sbPostParameter.Append("\"organization\":\"" + organId + "\",");
            sbPostParameter.Append("\"account\":\"" + userName + "\",");
            sbPostParameter.Append("\"version\":\"" + paraVersion + "\",");
            sbPostParameter.Append("\"method\":\"" + method + "\"");
            sbPostParameter.Append("},");
            sbPostParameter.Append("\"body\":{");
            sbPostParameter.Append(jsonDateBody);
            sbPostParameter.Append("}");
            sbPostParameter.Append("}");
            string msg = sbPostParameter.ToString();
            string response = "";

            //request加密并发送
            msg = Encrypt3DES(msg, TDesKey);
            // Only the post and the decryption are inside the try; key problems in encryption
            // surface before isSuccess is changed.
            try
            {
                response = PostWebRequest(mUser, method, postUrl2, msg);
                //回包解密
                response = Decrypt3DES(response, TDesKey);
            }
            catch (Exception ex)
            {
                isSuccess = false;
                throw ex;
            }
            finally
            {
                sw.Stop();
            }
            return response;
        }

        /// <summary>
        /// Posts the encrypted text as the request body and returns the reply as a string. The user
        /// name, organ id and method go out as headers, and any exception from writing or reading
        /// is passed up to the caller.
        /// </summary>
        public static string PostWebRequest(Tb_SysUser mUser, string method, string url, string jsonContent)
        {
            string responseValue = "";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.ProtocolVersion = System.Net.HttpVersion.Version11;
            request.KeepAlive = true;
            request.Headers.Add("accept-Language", "zh-cn");
            request.Headers.Add("Accept-Charset", "utf-8");
            request.Accept = "*/*";
            request.Method = "POST";

            // These headers repeat the account, organ and method found inside the encrypted
            // envelope, without encryption.
            request.Headers.Add("username", mUser.F_UserName);
            request.Headers.Add("organid", mUser.F_OrganId.ToString());
            request.Headers.Add("method", method);
            request.Date = System.DateTime.Now;
            Encoding encoding = Encoding.UTF8;//utf-8
            try
            {
                // The body is the Base64 cipher text as UTF-8 bytes, and ContentLength is set to
                // that byte count before the stream is opened.
                byte[] bytes = encoding.GetBytes(jsonContent);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = bytes.Length;
                request.Method = "POST";
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }

                // A non-success HTTP status makes GetResponse throw WebException, which reaches
                // the caller through the rethrow below.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("UTF-8")))
                    {
                        responseValue = reader.ReadToEnd();
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return responseValue;
        }
        /// <summary>
        /// Computes an HMAC-SHA256 of the first argument using the UTF-8 bytes of signKey as the
        /// key and returns it as Base64; the parameter named secret is the message being signed.
        /// </summary>
        private static string HmacSHA256(string secret, string signKey)
        {
            string signRet = string.Empty;
            using (HMACSHA256 mac = new HMACSHA256(Encoding.UTF8.GetBytes(signKey)))
            {
                byte[] hash = mac.ComputeHash(Encoding.UTF8.GetBytes(secret));
                signRet = Convert.ToBase64String(hash);
            }
            return signRet;
        }
        /// <summary>
        /// 3DES加密
        /// </summary>
        /// <param name="a_strString">需要加密的字符串</param>
        /// <param name="a_strKey">密钥</param>
        /// <returns></returns>
        public static string Encrypt3DES(string a_strString, string a_strKey)
        {
            //分组加密算法
            ICryptoTransform DES = new TripleDESCryptoServiceProvider
                {
                    Key = Encoding.UTF8.GetBytes(a_strKey),
                    Mode = CipherMode.ECB
                }.CreateEncryptor();

            //把字符串放到byte数组中
            byte[] InByteArray = Encoding.UTF8.GetBytes(a_strString);

            //转换为字符串：Convert.ToBase64String
            return Convert.ToBase64String(DES.TransformFinalBlock(InByteArray, 0, InByteArray.Length));
        }

        /// <summary>
        /// 将Convert.ToBase64String 加密字符转换成原字符
        /// </summary>
        /// <param name="a_strString"></param>
        /// <param name="a_strKey"></param>
        /// <returns></returns>
        public static string Decrypt3DES(string a_strString, string a_strKey)
        {
            //加密方法的逆运算
            ICryptoTransform DESDecrypt = new TripleDESCryptoServiceProvider
                {
                    Key = Encoding.UTF8.GetBytes(a_strKey),
                    Mode = CipherMode.ECB,
                    Padding = PaddingMode.PKCS7
                }.CreateDecryptor();
            //取得密文字符
            //把字符转换成UTF8编码的byte数组
            string strResult = "";
            // Any failure, whether bad Base64, a wrong key or bad padding, is swallowed, and the
            // empty string is returned, so callers see an empty reply instead of an exception.
            try
            {
                byte[] InByteArray = Convert.FromBase64String(a_strString);
                strResult = Encoding.UTF8.GetString(DESDecrypt.TransformFinalBlock(InByteArray, 0, InByteArray.Length));
            }
            catch (Exception)
            {
            }
            return strResult;
        }

        /// <summary>
        /// Returns the MD5 of the UTF-8 text as BitConverter hex, upper case with dashes between
        /// bytes, for example bytes AB and 01 give "AB-01"; callers strip the dashes to get 32 hex
        /// characters.
        /// </summary>
        public static string Md5(string str)
        {
            MD5 md5 = MD5.Create();
            byte[] md5Bytes = md5.ComputeHash(Encoding.GetEncoding("UTF-8").GetBytes(str));
            return BitConverter.ToString(md5Bytes);
        }
        /// <summary>
        /// json字符串转Dictionary<string, object>键值对（可多层）
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        public static Dictionary<string, object> JsonToDictionary(string jsonData)
        {
            // JavaScriptSerializer turns nested objects into Dictionary<string, object>, arrays
            // into ArrayList and numbers into int or decimal, which is what the mappers cast and
            // convert.
            JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
            try
            {
                return jsonSerializer.Deserialize<Dictionary<string, object>>(jsonData);//得到键值对（可多层）
            }
            catch (Exception ex)
            {
                // A parse failure is rethrown as a plain Exception that carries only the original
                // message.
                throw new Exception(ex.Message);
            }
        }

        #endregion
    }
}
