/*
 * Caches lookup data for a ticket-machine client: the current user, that user's own and child
 * organisations and users, several base-code lists, province and city lists and organisation
 * member card types. Each cached property checks its static field on read and, when the field is
 * null or (for lists) empty, calls a matching Get method and stores what comes back. Every Get
 * method sends an empty request body under a service name through the gateway's
 * ServicesGetBodyDict, which reports success through a ref flag. On success the method maps the
 * returned dictionaries onto model objects; on failure it copies the reply's "comment" entry when
 * one is present. The member-card fields at the end are plain get/set holders that callers read
 * and replace.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PrjPlay.Model;
using Ticket.Model;
using Web.PrjPlay.Model;
using CyveVo.Oracle.Model;

namespace AlvaTor.T3Client.Proxy
{
    /// <summary>
    /// 应用程序用到的共用信息
    /// </summary>
    public static class ProxyApp
    {
        /// <summary>
        /// Backing caches for the lazy properties below. Each starts null and is filled on first
        /// read; the child organ and child user fields are always written together by one gateway
        /// call.
        /// </summary>
        private static List<Tb_SysBaseCode> mF_ReserveIdList = null;
        private static List<Tb_SysBaseCode> childTypeIdList = null;
        private static List<Tb_SysBaseCode> orderF_StateIdList = null;
        private static List<Tb_SysBaseCode> clientLevelIdList = null;
        private static List<Tb_SysAdministrationRegion> regionProviceList = null;
        private static List<Tb_SysAdministrationRegion> regionCityList = null;
        private static Xt_yhxx currentUserInfo = null;
        private static List<Xt_yhxx> currentUserChildUserList = null;
        private static List<Xt_jg> currentUserChildOrganList = null;
        private static List<WebMemberCardType> currentOrganWebMemberCardTypeList = null;

        /// <summary>
        /// 当前售票机获取的机构人员信息
        /// </summary>
        #region
        /// <summary>
        /// 当前票机用户所属下级单位和查询用户信息列表
        /// </summary>
        public static List<Xt_jg> CurrentUserChildOrganList
        {
            // Refetches when the cache is null or empty. An empty reply is stored as an empty
            // list, so while the server keeps returning no organs, every read makes another
            // gateway call.
            get
            {
                bool isReadFromServer = false;
                if (currentUserChildOrganList == null)
                {
                    isReadFromServer = true;
                }
                else if (currentUserChildOrganList.Count == 0)
                {
                    isReadFromServer = true;
                }

                if (isReadFromServer)
                {
                    List<Xt_jg> tmpOrganList;
                    List<Xt_yhxx> tmpUserList;
                    string comment = "";
                    // One call fills both caches, so reading this property also replaces the child
                    // user cache, even if that cache already held entries. The returned comment is
                    // dropped; on failure both outputs are new empty lists, so the next read tries
                    // again.
                    ProxyApp.GetCurrentUserChildOrganUserList(out tmpOrganList, out tmpUserList, out comment);
                    currentUserChildOrganList = tmpOrganList;
                    currentUserChildUserList = tmpUserList;
                }
                return currentUserChildOrganList;
            }
        }

        /// <summary>
        /// 当前用户下级机构用户
        /// </summary>
        public static List<Xt_yhxx> CurrentUserChildUserList
        {
            // Same fetch as CurrentUserChildOrganList, keyed on this list's emptiness instead.
            // Reading either property first fills both fields, and the other one then returns
            // without a call as long as its list came back non-empty.
            get
            {
                bool isReadFromServer = false;
                if (currentUserChildUserList == null)
                {
                    isReadFromServer = true;
                }
                else if (currentUserChildUserList.Count == 0)
                {
                    isReadFromServer = true;
                }

                if (isReadFromServer)
                {
                    List<Xt_jg> tmpOrganList;
                    List<Xt_yhxx> tmpUserList;
                    string comment = "";
                    ProxyApp.GetCurrentUserChildOrganUserList(out tmpOrganList, out tmpUserList, out comment);
                    currentUserChildOrganList = tmpOrganList;
                    currentUserChildUserList = tmpUserList;
                }
                return currentUserChildUserList;
            }
        }

        /// <summary>
        /// 当前票机用户用户
        /// </summary>
        public static Xt_yhxx CurrentUserInfo
        {
            get
            {
                bool isReadFromServer = false;
                // Only null triggers a fetch. GetCurrentUserInfo always hands back a new Xt_yhxx,
                // even on failure, but only a successful result is kept, so after the first
                // successful read this property never calls the server again.
                if (currentUserInfo == null)
                {
                    isReadFromServer = true;
                }

                if (isReadFromServer)
                {
                    Xt_yhxx tmpUserInfo;
                    string comment = "";
                    if (ProxyApp.GetCurrentUserInfo(out tmpUserInfo, out comment))
                    {
                        currentUserInfo = tmpUserInfo;
                    }
                    else
                    {
                        // Callers never get null here: on failure they receive the blank user
                        // built inside GetCurrentUserInfo, whose fields this class has not set.
                        return tmpUserInfo;
                    }
                }
                return currentUserInfo;
            }
        }
        #endregion
        /// <summary>
        /// 预留访问类型
        /// </summary>
        public static List<Tb_SysBaseCode> F_ReserveIdList
        {
            // Same null-or-empty refresh rule as the other lists. For example, if
            // GetT3BaseCodeYLZL fails three times in a row, each of those three reads returns a
            // fresh empty list and none of them is kept as a result.
            get
            {
                bool isReadFromServer = false;
                if (mF_ReserveIdList == null)
                {
                    isReadFromServer = true;
                }
                else if (mF_ReserveIdList.Count == 0)
                {
                    isReadFromServer = true;
                }

                if (isReadFromServer)
                {
                    List<Tb_SysBaseCode> tmpF_ReserveIdList;
                    string comment = "";
                    // The success flag and comment are ignored. Whatever list comes back, empty or
                    // filled, replaces the cache.
                    ProxyApp.GetSysBaseCodeYLZLList(out tmpF_ReserveIdList, out comment);
                    mF_ReserveIdList = tmpF_ReserveIdList;
                }
                return mF_ReserveIdList;
            }
        }
        /// <summary>
        /// 票种
        /// </summary>
        public static List<Tb_SysBaseCode> ChildTypeIdList
        {
            // Backed by GetSysBaseCodeCPXLList, which reads the "basecodecplx" array of the
            // GetT3BaseCodeCPLX reply.
            get
            {
                bool isReadFromServer = false;
                if (childTypeIdList == null)
                {
                    isReadFromServer = true;
                }
                else if (childTypeIdList.Count == 0)
                {
                    isReadFromServer = true;
                }

                if (isReadFromServer)
                {
                    List<Tb_SysBaseCode> tmpChildTypeIdList;
                    string comment = "";
                    ProxyApp.GetSysBaseCodeCPXLList(out tmpChildTypeIdList, out comment);
                    childTypeIdList = tmpChildTypeIdList;
                }
                return childTypeIdList;
            }
        }
        /// <summary>
        /// 入园状态
        /// </summary>
        public static List<Tb_SysBaseCode> OrderF_StateIdList
        {
            // Backed by the GetT3BaseCodeDDZT service. Its array uses the key "basecode", the same
            // key as the client level reply, but the two lists are cached in separate fields.
            get
            {
                bool isReadFromServer = false;
                if (orderF_StateIdList == null)
                {
                    isReadFromServer = true;
                }
                else if (orderF_StateIdList.Count == 0)
                {
                    isReadFromServer = true;
                }

                if (isReadFromServer)
                {
                    List<Tb_SysBaseCode> tmpOrderF_StateIdList;
                    string comment = "";
                    ProxyApp.GetSysBaseCodeOrderStateIdList(out tmpOrderF_StateIdList, out comment);
                    orderF_StateIdList = tmpOrderF_StateIdList;
                }
                return orderF_StateIdList;
            }
        }
        /// <summary>
        /// 客户级别
        /// </summary>
        public static List<Tb_SysBaseCode> ClientLevelIdList
        {
            // Backed by the GetT3BaseCodeKHJB service, read under the "basecode" key. The list is
            // sorted by F_Id before it is cached.
            get
            {
                bool isReadFromServer = false;
                if (clientLevelIdList == null)
                {
                    isReadFromServer = true;
                }
                else if (clientLevelIdList.Count == 0)
                {
                    isReadFromServer = true;
                }

                if (isReadFromServer)
                {
                    List<Tb_SysBaseCode> tmpClientLevelIdList;
                    string comment = "";
                    ProxyApp.GetSysBaseCodeClientLevelIdList(out tmpClientLevelIdList, out comment);
                    clientLevelIdList = tmpClientLevelIdList;
                }
                return clientLevelIdList;
            }
        }
        /// <summary>
        /// 省份列表
        /// </summary>
        public static List<Tb_SysAdministrationRegion> RegionProviceList
        {
            // Filled from the "provinces" array of GetProvinceList, sorted by F_Id. An empty
            // result leaves the cache empty, so the next read calls the server again.
            get
            {
                bool isReadFromServer = false;
                if (regionProviceList == null)
                {
                    isReadFromServer = true;
                }
                else if (regionProviceList.Count == 0)
                {
                    isReadFromServer = true;
                }

                if (isReadFromServer)
                {
                    List<Tb_SysAdministrationRegion> tmpRegionProviceList;
                    string comment = "";
                    ProxyApp.GetProviceList(out tmpRegionProviceList, out comment);
                    regionProviceList = tmpRegionProviceList;
                }
                return regionProviceList;
            }
        }

        /// <summary>
        /// 城市列表
        /// </summary>
        public static List<Tb_SysAdministrationRegion> RegionCityList
        {
            // Filled from the "citys" array of GetCityList. The cached list is independent of
            // RegionProviceList. Any relation between a city and a province is only visible
            // through each entry's parent id.
            get
            {
                bool isReadFromServer = false;
                if (regionCityList == null)
                {
                    isReadFromServer = true;
                }
                else if (regionCityList.Count == 0)
                {
                    isReadFromServer = true;
                }

                if (isReadFromServer)
                {
                    List<Tb_SysAdministrationRegion> tmpRegionCityList;
                    string comment = "";
                    ProxyApp.GetCityList(out tmpRegionCityList, out comment);
                    regionCityList = tmpRegionCityList;
                }
                return regionCityList;
            }
        }

        /// <summary>
        /// 机构会员卡类型列表--虽然命名成只读的属性，其实最初还是要从数据库中读入的
        /// 因为这里是--成员属性，注意要在获取需要的时候延短在得到 ，否则服务器无法找到上下文
        /// 机构会员卡类型列表 CurrentOrganWebMemberCardTypeList
        /// </summary>
        public static List<WebMemberCardType> CurrentOrganWebMemberCardTypeList
        {
            // Uses the same null-or-empty rule, but it fetches through ProxyWebMember rather than
            // through a Get method in this class. The returned comment is discarded.
            get
            {
                bool isReadFromServer = false;
                if (currentOrganWebMemberCardTypeList == null)
                {
                    isReadFromServer = true;
                }
                else if (currentOrganWebMemberCardTypeList.Count == 0)
                {
                    isReadFromServer = true;
                }

                if (isReadFromServer)
                {
                    List<WebMemberCardType> tmpOrganWebMemberCardTypeList;
                    string comment = "";
                    ProxyWebMember.GetOrganWebMemberCardTypeList(out tmpOrganWebMemberCardTypeList, out comment);
                    currentOrganWebMemberCardTypeList = tmpOrganWebMemberCardTypeList;
                }
                return currentOrganWebMemberCardTypeList;
            }
        }

        /// <summary>
        /// Starts as a new instance, so reads return a non-null object until a caller assigns null
        /// through the setter.
        /// </summary>
        private static CompositMemberInfo currentWebCompositMemberInfo = new CompositMemberInfo();
        /// <summary>
        ///  当前会员卡信息
        /// </summary>
        public static CompositMemberInfo CurrentWebCompositMemberInfo
        {
            get
            {
                return currentWebCompositMemberInfo;
            }
            set
            {
                currentWebCompositMemberInfo = value;
            }
        }

        /// <summary>
        /// Also starts as a new instance. The setter swaps the whole object and does no merging or
        /// checking.
        /// </summary>
        private static MemberBuyLimitInfo currentWebMemberBuyLimitInfo = new MemberBuyLimitInfo();
        /// <summary>
        /// 当前会员卡信息
        /// </summary>
        public static MemberBuyLimitInfo CurrentWebMemberBuyLimitInfo
        {
            get
            {
                return currentWebMemberBuyLimitInfo;
            }
            set
            {
                currentWebMemberBuyLimitInfo = value;
            }
        }

        /// <summary>
        /// Starts as an empty list rather than null. The setter replaces the reference, so lists
        /// that callers kept from earlier reads are not updated.
        /// </summary>
        private static List<Web.PrjPlay.Model.Tb_PrjPlaySalePolicy> currentWebMemberLicPrjPlayPolciyList = new List<Web.PrjPlay.Model.Tb_PrjPlaySalePolicy>();
        /// <summary>
        ///当前卡持卡人证件匹配的优惠项目
        /// </summary>
        public static List<Web.PrjPlay.Model.Tb_PrjPlaySalePolicy> CurrentWebMemberLicPrjPlayPolciyList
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

        /// <summary>
        /// 获取当前票机用户的本级及下级机构和用户列表
        /// </summary>
        public static bool GetCurrentUserChildOrganUserList(out List<Xt_jg> outUserChildOrganList, out List<Xt_yhxx> outUserChildUserList, out string comment)
        {
            // Builds both output lists before the call, so callers always get non-null lists, and
            // they are empty on failure. The StringBuilder is never appended to, so the service
            // receives an empty string as its request body.
            bool isSuccess = false;
            comment = "";
            outUserChildOrganList = new List<Xt_jg>();
            outUserChildUserList = new List<Xt_yhxx>();
            StringBuilder requestBody = new StringBuilder();
            // ServicesGetBodyDict decides isSuccess through the ref argument. Nothing in this
            // method sets the flag to true.
            Dictionary<string, object> bodyDict = Ticket.GateWayClient.GateWayClient.ServicesGetBodyDict(requestBody.ToString(), "GetT3CurrentOrganAndChildList", ref isSuccess);
            if (isSuccess)
            {
                // On success the "organs" key is read without a ContainsKey check, so a reply
                // missing it throws KeyNotFoundException. An element that is not a
                // Dictionary<string, object> makes the cast throw InvalidCastException.
                System.Collections.ArrayList organItems = (System.Collections.ArrayList)bodyDict["organs"];
                foreach (object item in organItems)
                {
                    Dictionary<string, object> itemDict = (Dictionary<string, object>)item;
                    Xt_jg organ = new Xt_jg();
                    // Each field is optional. An absent key leaves that property as the new Xt_jg
                    // holds it, and the organ is still added to the list.
                    if (itemDict.ContainsKey("JG_ID")) organ.Jg_id = itemDict["JG_ID"].ToString();
                    if (itemDict.ContainsKey("JG_MC")) organ.Jg_mc = itemDict["JG_MC"].ToString();
                    if (itemDict.ContainsKey("SJ_JG")) organ.Sj_jg = itemDict["SJ_JG"].ToString();
                    outUserChildOrganList.Add(organ);
                }
                // The "users" array is read the same way as "organs" and also needs to be present
                // on success.
                System.Collections.ArrayList userItems = (System.Collections.ArrayList)bodyDict["users"];
                foreach (object item in userItems)
                {
                    Dictionary<string, object> itemDict = (Dictionary<string, object>)item;
                    Xt_yhxx user = new Xt_yhxx();
                    if (itemDict.ContainsKey("YH_ID")) user.Yh_id = itemDict["YH_ID"].ToString();
                    if (itemDict.ContainsKey("YH_MC")) user.Yh_mc = itemDict["YH_MC"].ToString();
                    // Users carry the same uppercase JG_ID key as the organ entries, which stores
                    // each user's organisation id in Jg_id.
                    if (itemDict.ContainsKey("JG_ID")) user.Jg_id = itemDict["JG_ID"].ToString();
                    outUserChildUserList.Add(user);
                }
            }
            else if (bodyDict.ContainsKey("comment"))
            {
                // The failure text is only copied when the reply has a "comment" key; otherwise
                // comment stays the empty string set above.
                comment = bodyDict["comment"].ToString();
            }
            return isSuccess;
        }

        /// <summary>
        /// 获取当前票机用户信息
        /// </summary>
        public static bool GetCurrentUserInfo(out Xt_yhxx outCurrentUser, out string comment)
        {
            // Unlike the list calls, the reply fields sit at the top level of bodyDict, and their
            // keys use the same mixed case as the Xt_yhxx property names (for example "Yh_id"
            // rather than "YH_ID").
            bool isSuccess = false;
            comment = "";
            outCurrentUser = new Xt_yhxx();
            StringBuilder requestBody = new StringBuilder();
            Dictionary<string, object> bodyDict = Ticket.GateWayClient.GateWayClient.ServicesGetBodyDict(requestBody.ToString(), "GetT3CurrentUser", ref isSuccess);
            if (isSuccess)
            {
                // Convert.ToDateTime parses a string value using the current culture, and it
                // throws FormatException if the text is not a date. That exception leaves this
                // method before it returns anything.
                if (bodyDict.ContainsKey("Chshrq")) outCurrentUser.Chshrq = Convert.ToDateTime(bodyDict["Chshrq"]);
                if (bodyDict.ContainsKey("Cjr")) outCurrentUser.Cjr = bodyDict["Cjr"].ToString();
                if (bodyDict.ContainsKey("Cjsj")) outCurrentUser.Cjsj = Convert.ToDateTime(bodyDict["Cjsj"]);
                if (bodyDict.ContainsKey("Dl_mc")) outCurrentUser.Dl_mc = bodyDict["Dl_mc"].ToString();
                if (bodyDict.ContainsKey("Dz")) outCurrentUser.Dz = bodyDict["Dz"].ToString();
                if (bodyDict.ContainsKey("Email")) outCurrentUser.Email = bodyDict["Email"].ToString();
                if (bodyDict.ContainsKey("Jg_id")) outCurrentUser.Jg_id = bodyDict["Jg_id"].ToString();
                if (bodyDict.ContainsKey("Lxdd")) outCurrentUser.Lxdd = bodyDict["Lxdd"].ToString();
                if (bodyDict.ContainsKey("Mm")) outCurrentUser.Mm = bodyDict["Mm"].ToString();
                if (bodyDict.ContainsKey("Sj")) outCurrentUser.Sj = bodyDict["Sj"].ToString();
                if (bodyDict.ContainsKey("Usbkey_id")) outCurrentUser.Usbkey_id = bodyDict["Usbkey_id"].ToString();
                if (bodyDict.ContainsKey("Usbkey_zt")) outCurrentUser.Usbkey_zt = bodyDict["Usbkey_zt"].ToString();
                if (bodyDict.ContainsKey("Xb")) outCurrentUser.Xb = bodyDict["Xb"].ToString();
                if (bodyDict.ContainsKey("Yb")) outCurrentUser.Yb = bodyDict["Yb"].ToString();
                if (bodyDict.ContainsKey("Yh_id")) outCurrentUser.Yh_id = bodyDict["Yh_id"].ToString();
                if (bodyDict.ContainsKey("Yh_jb")) outCurrentUser.Yh_jb = bodyDict["Yh_jb"].ToString();
                if (bodyDict.ContainsKey("Yh_lx")) outCurrentUser.Yh_lx = bodyDict["Yh_lx"].ToString();
                if (bodyDict.ContainsKey("Yh_mc")) outCurrentUser.Yh_mc = bodyDict["Yh_mc"].ToString();
                if (bodyDict.ContainsKey("Yh_mc_en")) outCurrentUser.Yh_mc_en = bodyDict["Yh_mc_en"].ToString();
                if (bodyDict.ContainsKey("Yhms")) outCurrentUser.Yhms = bodyDict["Yhms"].ToString();
                // Every assignment is guarded by ContainsKey, so a partial reply still yields a
                // user with only the keys that were present.
                if (bodyDict.ContainsKey("Zt")) outCurrentUser.Zt = bodyDict["Zt"].ToString();
            }
            else if (bodyDict.ContainsKey("comment"))
            {
                comment = bodyDict["comment"].ToString();
            }
            return isSuccess;
        }

        /// <summary>
        /// 预留种类
        /// </summary>
        public static bool GetSysBaseCodeYLZLList(out List<Tb_SysBaseCode> outSysBaseCodeList, out string comment)
        {
            // Each base-code getter is a one-line wrapper that passes its service name and the
            // reply's array key to ReadSysBaseCodeList.
            return ReadSysBaseCodeList("GetT3BaseCodeYLZL", "basecodeylzl", out outSysBaseCodeList, out comment);
        }

        /// <summary>
        /// 订单状态
        /// </summary>
        public static bool GetSysBaseCodeOrderStateIdList(out List<Tb_SysBaseCode> outSysBaseCodeList, out string comment)
        {
            // Shares the "basecode" array key with GetSysBaseCodeClientLevelIdList. Only the
            // service name tells the two requests apart.
            return ReadSysBaseCodeList("GetT3BaseCodeDDZT", "basecode", out outSysBaseCodeList, out comment);
        }

        /// <summary>
        /// 产品类型
        /// </summary>
        public static bool GetSysBaseCodeCPXLList(out List<Tb_SysBaseCode> outSysBaseCodeList, out string comment)
        {
            return ReadSysBaseCodeList("GetT3BaseCodeCPLX", "basecodecplx", out outSysBaseCodeList, out comment);
        }

        /// <summary>
        /// 客户级别
        /// </summary>
        public static bool GetSysBaseCodeClientLevelIdList(out List<Tb_SysBaseCode> outSysBaseCodeList, out string comment)
        {
            return ReadSysBaseCodeList("GetT3BaseCodeKHJB", "basecode", out outSysBaseCodeList, out comment);
        }

        /// <summary>
        /// 省份列表
        /// </summary>
        public static bool GetProviceList(out List<Tb_SysAdministrationRegion> outRegionProviceList, out string comment)
        {
            // Region getters pass their service name and array key to ReadRegionList: "provinces"
            // here and "citys" for cities.
            return ReadRegionList("GetProvinceList", "provinces", out outRegionProviceList, out comment);
        }

        /// <summary>
        /// 城市列表
        /// </summary>
        public static bool GetCityList(out List<Tb_SysAdministrationRegion> outRegionCityList, out string comment)
        {
            return ReadRegionList("GetCityList", "citys", out outRegionCityList, out comment);
        }

        /// <summary>
        /// Shared reader for base-code lists: it calls serviceName with an empty body, maps each
        /// element of the listKey array to a Tb_SysBaseCode and sorts the result. The output list
        /// is created up front, so it is empty rather than null on failure.
        /// </summary>
        private static bool ReadSysBaseCodeList(string serviceName, string listKey, out List<Tb_SysBaseCode> outSysBaseCodeList, out string comment)
        {
            bool isSuccess = false;
            comment = "";
            outSysBaseCodeList = new List<Tb_SysBaseCode>();
            StringBuilder requestBody = new StringBuilder();
            Dictionary<string, object> bodyDict = Ticket.GateWayClient.GateWayClient.ServicesGetBodyDict(requestBody.ToString(), serviceName, ref isSuccess);
            if (isSuccess)
            {
                // As with the organ list, the array key must exist when the call succeeds, or
                // indexing throws KeyNotFoundException.
                System.Collections.ArrayList items = (System.Collections.ArrayList)bodyDict[listKey];
                foreach (object item in items)
                {
                    Dictionary<string, object> itemDict = (Dictionary<string, object>)item;
                    Tb_SysBaseCode baseCode = new Tb_SysBaseCode();
                    if (itemDict.ContainsKey("F_Id")) baseCode.F_Id = Convert.ToInt32(itemDict["F_Id"]);
                    // Convert.ToByte accepts only 0 to 255. A code id of 300 throws
                    // OverflowException and ends the whole read.
                    if (itemDict.ContainsKey("F_CodeId")) baseCode.F_CodeId = Convert.ToByte(itemDict["F_CodeId"]);
                    if (itemDict.ContainsKey("F_CodeMark")) baseCode.F_CodeMark = itemDict["F_CodeMark"].ToString();
                    if (itemDict.ContainsKey("F_Name")) baseCode.F_Name = itemDict["F_Name"].ToString();
                    if (itemDict.ContainsKey("F_Desc")) baseCode.F_Desc = itemDict["F_Desc"].ToString();
                    // F_EditStateId goes through the same byte conversion and range limit as
                    // F_CodeId.
                    if (itemDict.ContainsKey("F_EditStateId")) baseCode.F_EditStateId = Convert.ToByte(itemDict["F_EditStateId"]);
                    outSysBaseCodeList.Add(baseCode);
                }
                // Sorts in place by ascending F_Id through the sign of the difference. For
                // example, ids 7, 2, 5 give differences such as 7 - 2 = 5 > 0, which places 2
                // first, and the final order is 2, 5, 7.
                outSysBaseCodeList.Sort(delegate(Tb_SysBaseCode x, Tb_SysBaseCode y) { return x.F_Id - y.F_Id; });
            }
            else if (bodyDict.ContainsKey("comment"))
            {
                comment = bodyDict["comment"].ToString();
            }
            return isSuccess;
        }

        /// <summary>
        /// Region counterpart of ReadSysBaseCodeList, with the same empty request body, the same
        /// success and comment handling and the same F_Id sort, but each element is built through
        /// the region constructor.
        /// </summary>
        private static bool ReadRegionList(string serviceName, string listKey, out List<Tb_SysAdministrationRegion> outRegionList, out string comment)
        {
            bool isSuccess = false;
            comment = "";
            outRegionList = new List<Tb_SysAdministrationRegion>();
            StringBuilder requestBody = new StringBuilder();
            Dictionary<string, object> bodyDict = Ticket.GateWayClient.GateWayClient.ServicesGetBodyDict(requestBody.ToString(), serviceName, ref isSuccess);
            if (isSuccess)
            {
                System.Collections.ArrayList items = (System.Collections.ArrayList)bodyDict[listKey];
                foreach (object item in items)
                {
                    Dictionary<string, object> itemDict = (Dictionary<string, object>)item;
                    // Unlike the base-code reader, F_Id, F_Pid, F_LocalName and F_PostCode are
                    // indexed without ContainsKey, so an element missing any of them throws
                    // KeyNotFoundException. The empty strings, 1 and 0 are passed to the
                    // constructor as fixed literals.
                    Tb_SysAdministrationRegion region = new Tb_SysAdministrationRegion(
                        Convert.ToInt32(itemDict["F_Id"]),
                        Convert.ToInt32(itemDict["F_Pid"]),
                        "",
                        itemDict["F_LocalName"].ToString(),
                        1,
                        itemDict["F_PostCode"].ToString(),
                        "",
                        "",
                        0);
                    outRegionList.Add(region);
                }
                // Uses the same ascending F_Id ordering as the base-code lists. For example, ids
                // 110000 and 100000 end up as 100000, 110000.
                outRegionList.Sort(delegate(Tb_SysAdministrationRegion x, Tb_SysAdministrationRegion y) { return x.F_Id - y.F_Id; });
            }
            else if (bodyDict.ContainsKey("comment"))
            {
                // A failed call returns an empty list and whatever comment text the reply carried.
                comment = bodyDict["comment"].ToString();
            }
            return isSuccess;
        }

        /// <summary>
        ///  会员信息是有时效性的，指定要在客户端缓存一段时间(会员卡信息刷新时间（分钟）)
        /// </summary>
        public static Int32 webMemberInfoTimeOutMM = 5;
    }
}
