/*
 * Caches the logged-in web member's profile and policy lists and fetches member, card-type,
 * policy, purchase-limit and voucher data through the ticket gateway. Each ProxyWebMember method
 * builds a small body of quoted "key":"value" lines and passes it with a service name to
 * GateWayClient.ServicesWebGetBodyDict, which sets the ret flag. On success the method casts
 * entries of the returned dictionary and converts each item with a WebOrderProxy helper; on
 * failure it copies the gateway's "comment" text, if there is one. ProxyApp's card-type list loads
 * itself through this path, using the member name from CurrentWebCompositMemberInfo, so that
 * member must be set before the list is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;

using Venue.Model;
using Order.WebProxy;
using Ticket.GateWayClient;
using Order.Model;
using Ticket.Utils;
using Ticket.ExceptionUtil;

using MapDraw;
using Web.PrjPlay.Model;
using System.Collections;

namespace AlvaTor.Client.Proxy
{
    #region App全局变量
    /// <summary>
    /// App全局变量
    /// </summary>
    public static class ProxyApp
    {
        /// <summary>
        /// Backing cache for the card-type list; null means it has not been loaded yet.
        /// </summary>
        private static List<WebMemberCardType> currentOrganWebMemberCardTypeList = null;
        /// <summary>
        /// 当前会员卡类型
        /// </summary>
        public static List<WebMemberCardType> CurrentOrganWebMemberCardTypeList
        {
            get
            {
                // A null or empty cache both trigger a reload, so each read repeats the gateway
                // call until it returns at least one card type.
                bool isLoad = false;
                if (currentOrganWebMemberCardTypeList == null)
                {
                    isLoad = true;
                }
                else
                {
                    if (currentOrganWebMemberCardTypeList.Count == 0)
                    {
                        isLoad = true;
                    }
                }
                if (isLoad)
                {
                    List<WebMemberCardType> tcList;
                    string comment = "";
                    // The boolean result and the comment are discarded; on failure tcList is a new
                    // empty list, so the property returns an empty list and the next read tries
                    // again.
                    ProxyWebMember.GetOrganWebMemberCardTypeList(
                        CurrentWebCompositMemberInfo.member.F_MemberName,
                        out tcList, out comment);
                    currentOrganWebMemberCardTypeList = tcList;
                }
                return currentOrganWebMemberCardTypeList;
            }
        }
        /// <summary>
        /// Shared by every caller in the process; the card-type property reads member.F_MemberName
        /// from whatever value is stored here at that moment.
        /// </summary>
        public static CompositMemberInfo CurrentWebCompositMemberInfo
        {
            set
            {
                currentWebCompositMemberInfo = value;
            }
            get
            {
                return currentWebCompositMemberInfo;
            }
        }
        /// <summary>
        /// Plain get/set over a static list that starts empty; nothing in this class fills it.
        /// </summary>
        public static List<Tb_PrjPlaySalePolicy> CurrentWebMemberLicPrjPlayPolciyList
        {
            get
            {
                return currentWebMemberLicPrjPlayPolciyList;
            }
            set
            {
                currentWebMemberLicPrjPlayPolciyList = value;
            }
        }
        private static CompositMemberInfo currentWebCompositMemberInfo = new CompositMemberInfo();
        private static List<Tb_PrjPlaySalePolicy> currentWebMemberLicPrjPlayPolciyList = new List<Tb_PrjPlaySalePolicy>();
        /// <summary>
        /// Public and writable, so callers can change this five-minute setting at runtime.
        /// </summary>
        public static int webMemberInfoTimeOutMM = 5;//5分钟

    }
    #endregion

    #region ProxyWebMember网络会员卡代理信息
    /// <summary>
    /// 网络会员卡代理信息
    /// </summary>
    public static class ProxyWebMember
    {
        /// <summary>
        /// Escapes a value for use between double quotes in the hand-built request bodies, and
        /// turns null into an empty string. A quote becomes \", a backslash becomes \\, and
        /// newline, carriage return and tab get their short escapes.
        /// </summary>
        private static string JsonEscape(string value)
        {
            if (value == null) return "";
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ') sb.Append("\\u" + ((int)c).ToString("x4"));
                        else sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        #region 机构会员卡相关设置

        /// <summary>
        /// 获取机构下的可用会员卡
        /// </summary>
        /// <returns></returns>
        public static bool GetOrganWebMemberCardTypeList(string webMemberUserId,
            out List<WebMemberCardType> outOrganWebMemberCardTypeList, out string comment)
        {
            // ret starts false and is set by the gateway call; the out list is created up front so
            // callers get an empty list, never null, when the call fails.
            bool ret = false;
            comment = "";
            outOrganWebMemberCardTypeList = new List<WebMemberCardType>();
            StringBuilder SVBody = new StringBuilder();
            //body的内容
            SVBody.AppendLine("\"getuser\":\"" + JsonEscape(webMemberUserId) + "\"");
            // The service name selects the gateway operation, and ret reports whether it
            // succeeded; the returned dictionary is read on both paths.
            Dictionary<string, object> SVBodyDict = GateWayClient.ServicesWebGetBodyDict(SVBody.ToString(),
                "GetWebMemberCardTypeList", ref ret);
            if (ret)
            {
                // The success path assumes this key exists and holds an ArrayList of dictionaries;
                // a missing key makes the indexer throw KeyNotFoundException.
                ArrayList webMemberCardTypeList = (ArrayList)
                                    SVBodyDict["WebMemberCardTypeList"];
                foreach (object x in webMemberCardTypeList)
                {
                    Dictionary<string, object> d = new Dictionary<string, object>();
                    d = (Dictionary<string, object>)x;
                    WebMemberCardType webcardtype = Order.WebProxy.WebOrderProxy.GetWebMemberCardTypeFromDict(d);
                    outOrganWebMemberCardTypeList.Add(webcardtype);
                }

                //按Id进行排序
                outOrganWebMemberCardTypeList.Sort((WebMemberCardType sM, WebMemberCardType bM) =>
                {
                    // Orders card types by ascending F_Id, e.g. Ids 3, 1, 2 come out as 1, 2, 3.
                    return sM.F_Id - bM.F_Id;
                });
            }
            else
            {
                // The comment is copied only when the gateway supplies one; otherwise it stays an
                // empty string.
                if (SVBodyDict.Keys.Contains("comment"))
                    comment = SVBodyDict["comment"].ToString();
            }
            return ret;
        }

       
        /// <summary>
        /// 获取演出场次会员资料信息
        /// </summary>
        /// <param name="mobile"></param>
        /// <param name="cardNo"></param>
        /// <param name="cardQr"></param>
        /// <param name="orgId"></param>
        /// <param name="orgName"></param>
        /// <param name="tsprjplayid"></param>
        /// <param name="currentComMemberInfo"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static bool GetPrjPlayWebMemberInfo(string mobile,string cardNo,string cardQr,
            int orgId,string orgName,int tsprjplayid,out CompositMemberInfo currentComMemberInfo, out string comment)
        {
            bool ret = false;
            comment = "";
            currentComMemberInfo = new CompositMemberInfo();
            // Unlike the other methods, the request body is built by WebOrderProxy rather than
            // here, so this method does not apply JsonEscape itself.
            string SVBody = WebOrderProxy.GetPrjPlayWebMemberInfoBodyJosn(
                mobile,cardNo,cardQr, orgId,orgName, tsprjplayid);
            Dictionary<string, object> SVBodyDict = GateWayClient.ServicesWebGetBodyDict(SVBody,
                "GetPrjPlayWebMemberInfo", ref ret);
            if (ret)
            {
                // ret is overwritten with the parser's result, so a successful gateway call can
                // still return false, with the parser's comment, when the response cannot be
                // turned into member info.
                ret = WebOrderProxy.GetPrjPlayWebMemberInfoFromDictionary(
                    SVBodyDict,tsprjplayid, orgId, out currentComMemberInfo, out comment);
            }
            else
            {
                if (SVBodyDict.Keys.Contains("comment"))
                    comment = SVBodyDict["comment"].ToString();
            }
            return ret;
        }

        /// <summary>
        /// 获取会员资料信息
        /// </summary>
        /// <param name="mobile"></param>
        /// <param name="cardNo"></param>
        /// <param name="cardQr"></param>
        /// <param name="orgId"></param>
        /// <param name="orgName"></param>
        /// <param name="currentComMemberInfo"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static bool GetWebMemberInfo(string mobile, string cardNo, string cardQr,
            int orgId, string orgName, out CompositMemberInfo currentComMemberInfo, out string comment)
        {
            bool ret = false;
            comment = "";
            currentComMemberInfo = new CompositMemberInfo();
            StringBuilder SVBody = new StringBuilder();
            //body的内容
            SVBody.AppendLine("\"weborganid\":\"" + orgId + "\",");
            SVBody.AppendLine("\"weborgname\":\"" + JsonEscape(orgName) + "\",");
            SVBody.AppendLine("\"mobile\":\"" + JsonEscape(mobile) + "\",");
            SVBody.AppendLine("\"cardno\":\"" + JsonEscape(cardNo) + "\",");
            SVBody.AppendLine("\"cardqr\":\"" + JsonEscape(cardQr) + "\"");
            
            Dictionary<string, object> SVBodyDict = GateWayClient.ServicesWebGetBodyDict(SVBody.ToString(),
                "GetWebMemberInfo", ref ret);
            if (ret)
            {
                // All three keys are required on success; each cast throws if its value has a
                // different type.
                Dictionary<string, object> webMemberDict = (Dictionary<string, object>)SVBodyDict["WebMemberInfo"];
                ArrayList webMemberCardList = (ArrayList)SVBodyDict["WebMemberCardList"];
                ArrayList webMemberCardTypeList = (ArrayList)SVBodyDict["WebMemberCardTypeList"];
                // Member info fetched here expires three minutes after the response, while the
                // limit results below use five minutes.
                DateTime timeout = DateTime.Now.AddMinutes(3);
                // An empty member dictionary leaves member as it was set by the new
                // CompositMemberInfo, so callers should check it before reading member fields.
                if (webMemberDict.Count > 0)
                {
                    currentComMemberInfo.member = Order.WebProxy.WebOrderProxy.GetWebMemberInfoFromDict(webMemberDict);
                }
                // Card types are converted before cards, and both keep the order in which the
                // gateway sent them; neither list is sorted.
                foreach (object x in webMemberCardTypeList)
                {
                    currentComMemberInfo.memberCardTypeList.Add(Order.WebProxy.WebOrderProxy.
                        GetWebMemberCardTypeFromDict((Dictionary<string, object>)x));
                }
                foreach (object x in webMemberCardList)
                {
                    currentComMemberInfo.memberCardList.Add(Order.WebProxy.WebOrderProxy.
                        GetWebMemberCardFromDict((Dictionary<string, object>)x));
                }
                currentComMemberInfo.timeout = timeout;
            }
            else
            {
                if (SVBodyDict.Keys.Contains("comment"))
                    comment = SVBodyDict["comment"].ToString();
            }
            return ret;
        }

        /// <summary>
        /// 获取会员卡类型优惠政策
        /// </summary>
        /// <param name="weborganid"></param>
        /// <param name="webMembercardtypeids"></param>
        /// <param name="tspriceinfoid"></param>
        /// <param name="webMemberLicPolicyList"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static bool GetPrjplayWebMemberPolicyList(int weborganid,
            string  webMembercardtypeids, int tspriceinfoid,  
            out List<Tb_PrjPlaySalePolicy> webMemberLicPolicyList,  out string comment)
        {
            bool ret = false;
            comment = "";
            webMemberLicPolicyList = new List<Tb_PrjPlaySalePolicy>();
            StringBuilder SVBody = new StringBuilder();
            //body的内容
            SVBody.AppendLine("\"weborganid\":\"" + weborganid + "\",");
            // The price-info id is sent under the tsprjplayid key, as in the limit and voucher
            // requests.
            SVBody.AppendLine("\"tsprjplayid\":\"" + tspriceinfoid + "\",");
            // The card-type id argument is a string and is escaped before it is embedded.
            SVBody.AppendLine("\"webmembercardtypeid\":\"" + JsonEscape(webMembercardtypeids) + "\"");
            Dictionary<string, object> SVBodyDict = GateWayClient.ServicesWebGetBodyDict(SVBody.ToString(),
                 "GetPrjplayWebMemberPolicy", ref ret);
            if (ret)
            {
                // Each policy dictionary becomes a Tb_PrjPlaySalePolicy; the list keeps the
                // gateway's order and is empty when the array is empty.
                ArrayList webmemberpolicylist = (ArrayList)
                                    SVBodyDict["webmemberpolicylist"];
                foreach (object x in webmemberpolicylist)
                {
                    webMemberLicPolicyList.Add(Order.WebProxy.WebOrderProxy.GetWebPolicyModelFromDict((Dictionary<string, object>)x));
                }
            }
            else
            {
                if (SVBodyDict.Keys.Contains("comment"))
                    comment = SVBodyDict["comment"].ToString();
            }
            return ret;
        }
        #endregion

        #region 购票数量设置及购买次数设置
        /// <summary>
        /// 获取会员购票限制信息
        /// </summary>
        /// <returns></returns>
        public static bool GetWebMemberLimitInfo(int webMemberId, int webMembercardtypeid,int tspriceinfoid,
            int buyTotalCount,out WebMemberCardBuyLimitInfo webMemberLimit,out string comment)
        {
            bool ret = false;
            comment = "";
            webMemberLimit = new WebMemberCardBuyLimitInfo();
            StringBuilder SVBody = new StringBuilder();
            //body的内容
            SVBody.AppendLine("\"webmemberid\":\"" + webMemberId + "\",");
            SVBody.AppendLine("\"webmembercardtypeid\":\"" + webMembercardtypeid + "\",");
            SVBody.AppendLine("\"tsprjplayid\":\"" + tspriceinfoid + "\",");
            SVBody.AppendLine("\"buytotalcount\":\"" + buyTotalCount + "\"");
       
            Dictionary<string, object> SVBodyDict = GateWayClient.ServicesWebGetBodyDict(SVBody.ToString(),
                "GetWebMemberPrjPlayLimitInfo", ref ret);
            if (ret)
            {
                DateTime timeout = DateTime.Now.AddMinutes(5);

                // Each response key is required: a missing key throws KeyNotFoundException, and a
                // value Convert cannot parse throws a format exception.
                webMemberLimit.isOverQuota = Convert.ToBoolean(SVBodyDict["isOverQuota"]);
                webMemberLimit.cardQuota = Convert.ToInt32(SVBodyDict["cardQuota"]);
                webMemberLimit.alreayBuyCount = Convert.ToInt32(SVBodyDict["alreayBuyCount"]);

                // webPrjPlayId and webTicketId come from the response, while prjPlayId below keeps
                // the id the caller passed in.
                webMemberLimit.webPrjPlayId = Convert.ToInt32(SVBodyDict["priceinfoid"]);
                webMemberLimit.webTicketId = Convert.ToInt32(SVBodyDict["ticketid"]);

                // Remaining purchases are quota minus purchases so far, e.g. quota 6 with 4 bought
                // gives 2. The value goes negative if purchases exceed the quota, and it is not
                // checked against isOverQuota.
                webMemberLimit.lastCount = webMemberLimit.cardQuota - webMemberLimit.alreayBuyCount;
                webMemberLimit.prjPlayId = tspriceinfoid;
                

                webMemberLimit.timeout = timeout;
              
            }
            else
            {
                if (SVBodyDict.Keys.Contains("comment"))
                    comment = SVBodyDict["comment"].ToString();
            }
            return ret;
        }

        /// <summary>
        /// 获取会员购票限制信息
        /// </summary>
        /// <returns></returns>
        public static bool GetWebMemberCardBuyLimitInfoList(int weborganid, int webMemberId,  int tspriceinfoid,
            out List<WebMemberCardBuyLimitInfo> webMemberCardBuyLimitList, out string comment)
        {
            bool ret = false;
            comment = "";
            webMemberCardBuyLimitList = new List<WebMemberCardBuyLimitInfo>();
            StringBuilder SVBody = new StringBuilder();
            //body的内容
            SVBody.AppendLine("\"weborganid\":\"" + weborganid + "\",");
            SVBody.AppendLine("\"webmemberid\":\"" + webMemberId + "\",");
            SVBody.AppendLine("\"tsprjplayid\":\"" + tspriceinfoid + "\"");

            // Same service as GetWebMemberLimitInfo; here the response is read as a "memberLimit"
            // array with one entry per card.
            Dictionary<string, object> SVBodyDict = GateWayClient.ServicesWebGetBodyDict(SVBody.ToString(),
                "GetWebMemberPrjPlayLimitInfo", ref ret);
            if (ret)
            {
                // The timeout is computed once before the loop, so every entry in the list expires
                // at the same moment.
                DateTime timeout = DateTime.Now.AddMinutes(5);
          
                ArrayList memberLimit = (ArrayList)SVBodyDict["memberLimit"];
                WebMemberCardBuyLimitInfo memberCardLimit;
                foreach (object x in memberLimit)
                {
                    memberCardLimit = new WebMemberCardBuyLimitInfo();
                    // The helper's result replaces the fresh object; the fields set after this
                    // call are filled in locally rather than read from the item dictionary.
                    memberCardLimit = Order.WebProxy.WebOrderProxy.GetWebMemberCardBuyLimitFromDict((Dictionary<string, object>)x);
                    // Each entry gets the same quota-minus-bought count as the single-card method,
                    // plus the caller's member id and price-info id.
                    memberCardLimit.lastCount = memberCardLimit.cardQuota - memberCardLimit.alreayBuyCount;
                    memberCardLimit.F_MemberId = webMemberId;
                    memberCardLimit.prjPlayId = tspriceinfoid;
                    memberCardLimit.timeout = timeout;
                    
                    webMemberCardBuyLimitList.Add(memberCardLimit);
                }
            }
            else
            {
                if (SVBodyDict.Keys.Contains("comment"))
                    comment = SVBodyDict["comment"].ToString();
            }
            return ret;
        }

        /// <summary>
        /// 获取会员代金券
        /// </summary>
        /// <param name="weborganid"></param>
        /// <param name="webMemberId"></param>
        /// <param name="tspriceinfoid"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static bool GetWebMemberVoucherList(int weborganid, int webMemberId,int tspriceinfoid, 
            out List<WebMemberVoucherInfo> webMemberVoucherInfoList, out string comment)
        {
            bool ret = false;
            comment = "";
            webMemberVoucherInfoList = new List<WebMemberVoucherInfo>();
            StringBuilder SVBody = new StringBuilder();
            //body的内容
            SVBody.AppendLine("\"weborganid\":\"" + weborganid + "\",");
            SVBody.AppendLine("\"webmemberid\":\"" + webMemberId + "\",");
            SVBody.AppendLine("\"tsprjplayid\":\"" + tspriceinfoid + "\"");

            Dictionary<string, object> SVBodyDict = GateWayClient.ServicesWebGetBodyDict(SVBody.ToString(),
                "GetWebMemberVoucher", ref ret);
            if (ret)
            {
                DateTime timeout = DateTime.Now.AddMinutes(5);

                // The success path requires the lower-case "membervoucher" key to hold an
                // ArrayList; each entry is converted by WebOrderProxy and added in the gateway's
                // order.
                ArrayList memberVoucher = (ArrayList)SVBodyDict["membervoucher"];
                WebMemberVoucherInfo memberVoucherInfo;
                foreach (object x in memberVoucher)
                {
                    memberVoucherInfo = new WebMemberVoucherInfo();
                    memberVoucherInfo = Order.WebProxy.WebOrderProxy.GetWebMemberVoucherInfoFromDict((Dictionary<string, object>)x);
                    webMemberVoucherInfoList.Add(memberVoucherInfo);
                }
            }
            else
            {
                if (SVBodyDict.Keys.Contains("comment"))
                    comment = SVBodyDict["comment"].ToString();
            }
            return ret;
        }
        #endregion
    }
    #endregion

}
