/*
 * Fetches performance (play) data from a ticket gateway and maps the replies into Tb_ model
 * objects: play lists, seat-map areas and prices, seats, seat states, sale policies, policy
 * licences and ticket faces, and it locks and unlocks seats. Most methods build a request body of
 * quoted "key": "value" lines, pass it with a service name to GateWayClient.ServicesGetBodyDict,
 * and on success read ArrayLists of dictionaries from the reply; on failure they copy the reply's
 * "comment" when present. Area/price and seat data instead come from JSON files at URLs that the
 * gateway supplies. When such a file reads back as "404", or its updateversion is older than the
 * caller's dateVer, PublishSeatInfo is called and the URL is fetched once more. Every method is
 * static and keeps no state between calls, so results travel only through return values and out
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Ticket.GateWayClient;

using PrjPlay.Model;
using Order.Utils;

namespace AlvaTor.T3Client.Proxy
{
    public static class ProxyPrjPlay
    {
        /// <summary>
        /// 根据场馆获取演出场次列表
        /// </summary>
        /// <returns></returns>
        public static List<Tb_PrjPlay> GetPrjPlayList(string F_Name, string F_ChildTypeId, string F_VenueId, DateTime F_PerformDate_Start, DateTime F_PerformDate_End,
            int CurrentPageIndex, int PageSize, out int RecordCount, out bool isSuccess, out string comment)
        {
            // All outputs are set before the gateway call, so a failed call still hands back an
            // empty list, a RecordCount of 0 and at most the reply's comment.
            isSuccess = false;
            RecordCount = 0;
            comment = "";

            List<Tb_PrjPlay> outList = new List<Tb_PrjPlay>();

            StringBuilder bodyBuilder = new StringBuilder();
            // Each AppendLine adds one pair ending in a comma except the last one, pagesize. A new
            // field must keep that pattern, with the comma on every line but the final one.
            bodyBuilder.AppendLine("\"data\": \"all\",");

            bodyBuilder.AppendLine("\"productname\": \"" + F_Name + "\",");
            bodyBuilder.AppendLine("\"childtypeid\": \"" + F_ChildTypeId + "\",");
            bodyBuilder.AppendLine("\"venueid\": \"" + F_VenueId + "\",");
            // DateTime.ToString() with no format uses the current culture, so the text sent for
            // both dates depends on the machine's regional settings.
            bodyBuilder.AppendLine("\"productperformdatestart\": \"" + F_PerformDate_Start.ToString() + "\",");
            bodyBuilder.AppendLine("\"productperformdateend\": \"" + F_PerformDate_End.ToString() + "\",");
            // Callers pass a zero-based page index and the gateway takes a one-based page number,
            // so index 0 is sent as "1" and index 2 as "3".
            bodyBuilder.AppendLine("\"currentpage\": \"" + (CurrentPageIndex + 1).ToString() + "\",");
            bodyBuilder.AppendLine("\"pagesize\": \"" + PageSize + "\"");

            // isSuccess is passed by ref and set by the gateway call. The returned dictionary is
            // read in both branches below, including for the comment.
            Dictionary<string, object> dictReturn = GateWayClient.ServicesGetBodyDict(bodyBuilder.ToString(), "GetProduct", ref isSuccess);

            if (isSuccess)
            {
                // On success the reply must contain prjpalyinfo as an ArrayList and totalcount. A
                // missing key throws instead of returning false. RecordCount comes from
                // totalcount, not from the number of items in this page.
                ArrayList undertake = (ArrayList)dictReturn["prjpalyinfo"];
                RecordCount = Convert.ToInt32(dictReturn["totalcount"]);
                // A success reply may also carry a comment, which is passed through to the caller.
                if (dictReturn.Keys.Contains("comment"))
                    comment = dictReturn["comment"].ToString();
                foreach (Dictionary<string, object> dict in undertake)
                {
                    outList.Add(GetPrjPlayModelFromDict(dict));
                }
            }
            else
            {
                if (dictReturn.Keys.Contains("comment"))
                    comment = dictReturn["comment"].ToString();
            }
            return outList;
        }

        /// <summary>
        /// Keys here are the model's own field names. An absent key leaves that property at its
        /// default, while a present value that cannot be converted makes Convert throw out of this
        /// method.
        /// </summary>
        public static Tb_PrjPlay GetPrjPlayModelFromDict(Dictionary<string, object> dictPrjPlay)
        {
            Tb_PrjPlay prjPlay = new Tb_PrjPlay();
            if (dictPrjPlay.Keys.Contains("F_Id")) prjPlay.F_Id = Convert.ToInt32(dictPrjPlay["F_Id"]);
            if (dictPrjPlay.Keys.Contains("F_OrderNo")) prjPlay.F_OrderNo = Convert.ToInt32(dictPrjPlay["F_OrderNo"]);
            if (dictPrjPlay.Keys.Contains("F_PrjName")) prjPlay.F_PrjName = dictPrjPlay["F_PrjName"].ToString();
            if (dictPrjPlay.Keys.Contains("F_PrjNameEn")) prjPlay.F_PrjNameEn = dictPrjPlay["F_PrjNameEn"].ToString();
            // Convert.ToDateTime parses string values with the current culture, like the other
            // date fields below.
            if (dictPrjPlay.Keys.Contains("F_PerformDate")) prjPlay.F_PerformDate = Convert.ToDateTime(dictPrjPlay["F_PerformDate"]);
            if (dictPrjPlay.Keys.Contains("F_PrjId")) prjPlay.F_PrjId = Convert.ToInt32(dictPrjPlay["F_PrjId"]);
            if (dictPrjPlay.Keys.Contains("F_Url")) prjPlay.F_Url = dictPrjPlay["F_Url"].ToString();
            if (dictPrjPlay.Keys.Contains("F_Desc")) prjPlay.F_Desc = dictPrjPlay["F_Desc"].ToString();
            if (dictPrjPlay.Keys.Contains("F_VenueId")) prjPlay.F_VenueId = Convert.ToInt32(dictPrjPlay["F_VenueId"]);
            // F_ChildTypeId is a byte, so a value above 255 throws OverflowException.
            if (dictPrjPlay.Keys.Contains("F_ChildTypeId")) prjPlay.F_ChildTypeId = Convert.ToByte(dictPrjPlay["F_ChildTypeId"]);
            if (dictPrjPlay.Keys.Contains("F_StartSaleTime")) prjPlay.F_StartSaleTime = Convert.ToDateTime(dictPrjPlay["F_StartSaleTime"]);
            if (dictPrjPlay.Keys.Contains("F_EndSaleTime")) prjPlay.F_EndSaleTime = Convert.ToDateTime(dictPrjPlay["F_EndSaleTime"]);
            if (dictPrjPlay.Keys.Contains("F_EditMan")) prjPlay.F_EditMan = dictPrjPlay["F_EditMan"].ToString();
            if (dictPrjPlay.Keys.Contains("F_EditTime")) prjPlay.F_EditTime = Convert.ToDateTime(dictPrjPlay["F_EditTime"]);
            return prjPlay;
        }
        //获取场次区域和价格列表
        public static bool GetPrjPlayAreaAndPriceList(
            int F_PrjPlayId,
            DateTime dateVer,
            out List<Tb_PrjPlaySeatPicArea> outAreaList,
            out List<Tb_PrjPlayPrice> outPriceList,
            out string comment)
        {
            // Asks the gateway for the area file URL, downloads that JSON, republishes and
            // downloads again if it is missing or stale, then maps areas and prices. The returned
            // flag is the final isSuccess; the lists stay empty unless the parse block is reached.
            bool isSuccess = false;
            comment = "";

            outAreaList = new List<Tb_PrjPlaySeatPicArea>();
            outPriceList = new List<Tb_PrjPlayPrice>();
            // The dictionary starts empty. On a failed republish after a 404, isSuccess is false
            // and the parse block that reads it is skipped.
            Dictionary<string, object> dictAreaAndPrice = new Dictionary<string, object>();

            StringBuilder bodyBuilder = new StringBuilder();
            bodyBuilder.AppendLine("\"productid\": \"" + F_PrjPlayId + "\"");
            Dictionary<string, object> dict = GateWayClient.ServicesGetBodyDict(bodyBuilder.ToString(), "GetProductSeatpicAreaurl", ref isSuccess);
            if (isSuccess)
            {
                // areapcurl is a URL to fetch, not the area data itself.
                string dsAreaUrl = dict["areapcurl"].ToString();
                string strAreaAndPrice = "";
                //获取区域和价格
                try
                {
                    // An exception from this first fetch is reported through comment with a false
                    // return.
                    strAreaAndPrice = GateWayClient.GetWebRequest(dsAreaUrl, ref isSuccess);
                }
                catch(Exception ex)
                {
                    comment = ex.Message;
                    return false;
                }
                // When GetWebRequest fails, the string it returns is used as the error text.
                if (!isSuccess)
                {
                    comment = strAreaAndPrice;
                    return false;
                }

                // The literal reply "404" means the file is not there yet. PublishSeatInfo asks
                // the gateway to publish this play's seat data, and the same URL is then fetched
                // once. PublishSeatInfo always hands back an empty comment, so a failed publish
                // ends with false and an empty comment.
                if (strAreaAndPrice == "404")
                {
                    //发布座位图信息,重新获取文件
                    isSuccess = PublishSeatInfo(F_PrjPlayId, out comment);
                    if (isSuccess)
                    {
                        strAreaAndPrice = GateWayClient.GetWebRequest(dsAreaUrl, ref isSuccess);
                        if (!isSuccess)
                        {
                            comment = strAreaAndPrice;
                            return false;
                        }
                        // The second download is parsed directly; it is not tested for "404"
                        // again.
                        dictAreaAndPrice = GateWayClient.JsonToDictionary(strAreaAndPrice);
                    }
                }
                else
                {

                    dictAreaAndPrice = GateWayClient.JsonToDictionary(strAreaAndPrice);
                }
                // This point is reached with isSuccess true after a normal download or after a
                // successful republish and second download.
                if (isSuccess)
                {
                    // updateversion must be present and parse as a date. If the caller's dateVer
                    // is later by any amount, the file counts as stale and is republished and
                    // fetched again. An equal or earlier dateVer keeps the file as downloaded.
                    DateTime p2Updateversion = Convert.ToDateTime(dictAreaAndPrice["updateversion"]);
                    if (dateVer > p2Updateversion)
                    {
                        //发布座位图信息,重新获取文件
                        isSuccess = PublishSeatInfo(F_PrjPlayId, out comment);
                        // If this republish fails, isSuccess becomes false but mapping still runs
                        // on the older dictionary. The caller then gets filled lists together with
                        // a false return.
                        if (isSuccess)
                        {
                            strAreaAndPrice = GateWayClient.GetWebRequest(dsAreaUrl, ref isSuccess);
                            if (!isSuccess)
                            {
                                comment = strAreaAndPrice;
                                return false;
                            }
                            dictAreaAndPrice = GateWayClient.JsonToDictionary(strAreaAndPrice);
                        }
                    }

                    // Both areas and prices must be present as ArrayLists of dictionaries; a
                    // missing key throws KeyNotFoundException.
                    ArrayList undertake = (ArrayList)dictAreaAndPrice["areas"];
                    ArrayList undertake2 = (ArrayList)dictAreaAndPrice["prices"];
                    Dictionary<string, object> dict2;
                    Tb_PrjPlaySeatPicArea net;
                    foreach (object o in undertake)
                    {
                        dict2 = new Dictionary<string, object>();
                        dict2 = (Dictionary<string, object>)o;
                        net = new Tb_PrjPlaySeatPicArea();
                        net.F_PrjPlayId = F_PrjPlayId;
                        // F_PrjPlayId comes from the argument and F_ColorTransparent is fixed at
                        // 100 for every area. The remaining fields are taken from the file only
                        // when their key exists.
                        net.F_ColorTransparent = (byte)100;
                        if (dict2.Keys.Contains("id")) net.F_Id = Convert.ToInt32(dict2["id"]);
                        if (dict2.Keys.Contains("color")) net.F_BackColor = dict2["color"].ToString();
                        if (dict2.Keys.Contains("name")) net.F_Name = dict2["name"].ToString();
                        // The area's price list is kept as the raw string from the file, unparsed.
                        if (dict2.Keys.Contains("prices")) net.F_PriceIds = dict2["prices"].ToString();
                        if (dict2.Keys.Contains("rows")) net.F_RowCount = Convert.ToInt32(dict2["rows"]);
                        if (dict2.Keys.Contains("cols")) net.F_ColCount = Convert.ToInt32(dict2["cols"]);
                        if (dict2.Keys.Contains("status")) net.F_EditStateId = Convert.ToByte(dict2["status"]);
                        // seaturl is the per-area seat file that GetPrjPlayAreaSeatsList downloads
                        // later.
                        if (dict2.Keys.Contains("seaturl")) net.F_SeatUrl = (dict2["seaturl"].ToString());

                        outAreaList.Add(net);
                    }

                    Tb_PrjPlayPrice prp;
                    foreach (object o in undertake2)
                    {
                        dict2 = new Dictionary<string, object>();
                        dict2 = (Dictionary<string, object>)o;
                        prp = new Tb_PrjPlayPrice();
                        prp.F_PrjPlayId = F_PrjPlayId;
                        // The price id is stored as a byte, so ids above 255 throw.
                        if (dict2.Keys.Contains("id")) prp.F_PriceGradeId = Convert.ToByte(dict2["id"]);
                        if (dict2.Keys.Contains("name")) prp.F_Name = (dict2["name"].ToString());
                        // F_VipMark copies the name, or null if the entry had no name.
                        prp.F_VipMark = prp.F_Name;
                        if (dict2.Keys.Contains("price")) prp.F_Price = Convert.ToDecimal(dict2["price"]);
                        if (dict2.Keys.Contains("count")) prp.F_Count = Convert.ToInt32(dict2["count"]);

                        outPriceList.Add(prp);
                    }
                }
            }
            else
            {
                // The comment is read from the first gateway reply, so it reflects only the URL
                // request and not the later downloads.
                if (dict.Keys.Contains("comment"))
                    comment = dict["comment"].ToString();
            }
            return isSuccess;
        }

        //获取座位列表
        public static List<Tb_PrjPlaySeatPicAreaSeat> GetPrjPlayAreaSeatsList(Tb_PrjPlaySeatPicArea areaModel, DateTime dateVer, out bool isSuccess, out string comment)
        {
            // isSuccess becomes true only after the seats are parsed or when a fetch succeeds.
            // httpisSuccess starts true so that a download that is not "404" goes straight to
            // parsing.
            isSuccess = false;
            bool httpisSuccess = true;
            comment = "";
            List<Tb_PrjPlaySeatPicAreaSeat> seatsList = new List<Tb_PrjPlaySeatPicAreaSeat>();

            // F_SeatUrl must not be null, since Trim is called on it. A blank URL returns an empty
            // list with isSuccess false and an empty comment.
            if (areaModel.F_SeatUrl.Trim().Length > 0)
            {
                string strSeat = GateWayClient.GetWebRequest(areaModel.F_SeatUrl, ref isSuccess);
                if (!isSuccess)
                {
                    comment = strSeat;
                    return seatsList;
                }
                // "404" means the seat file is missing: the play's seat data is republished and
                // the URL fetched once more, as in GetPrjPlayAreaAndPriceList.
                if (strSeat == "404")
                {
                    //发布座位图信息,重新获取文件
                    httpisSuccess = PublishSeatInfo(areaModel.F_PrjPlayId, out comment);
                    if (httpisSuccess)
                    {
                        strSeat = GateWayClient.GetWebRequest(areaModel.F_SeatUrl, ref isSuccess);
                        if (!isSuccess)
                        {
                            comment = strSeat;
                            return seatsList;
                        }
                    }

                }
                // This is false only when a republish after a 404 failed. Then nothing is parsed
                // and the empty list is returned while isSuccess keeps the true set by the first
                // fetch.
                if (httpisSuccess)
                {
                    Dictionary<string, object> dict = GateWayClient.JsonToDictionary(strSeat);
                    DateTime p2Updateversion = Convert.ToDateTime(dict["updateversion"]);
                    // A dateVer later than the file's updateversion triggers one republish and
                    // download. If that republish fails, the older seat dictionary is still parsed
                    // and isSuccess ends true.
                    if (dateVer > p2Updateversion)
                    {
                        //发布座位图信息,重新获取文件
                        httpisSuccess = PublishSeatInfo(areaModel.F_PrjPlayId, out comment);
                        if (httpisSuccess)
                        {
                            strSeat = GateWayClient.GetWebRequest(areaModel.F_SeatUrl, ref isSuccess);
                            if (!isSuccess)
                            {
                                comment = strSeat;
                                return seatsList;
                            }
                            dict = GateWayClient.JsonToDictionary(strSeat);
                        }
                    }

                    // The seat file uses short keys: i for the id, r for the row name, n for the
                    // seat number, x and y for position, p for the price id and ri for the reserve
                    // id. e, e1, e1n, e2 and e2n fill the description and extra fields.
                    ArrayList undertake = (ArrayList)dict["seats"];
                    Dictionary<string, object> dict2;
                    Tb_PrjPlaySeatPicAreaSeat net;
                    foreach (object o in undertake)
                    {
                        dict2 = new Dictionary<string, object>();
                        dict2 = (Dictionary<string, object>)o;
                        net = new Tb_PrjPlaySeatPicAreaSeat();
                        net.F_PrjPlayId = areaModel.F_PrjPlayId;
                        net.F_PrjPlaySeatPicAreaId = areaModel.F_Id;
                        // Every seat starts with F_EditStateId 4 and takes its play and area ids
                        // from areaModel, not from the file.
                        net.F_EditStateId = (byte)4;
                        if (dict2.Keys.Contains("i")) net.F_Id = Convert.ToInt32(dict2["i"]);
                        if (dict2.Keys.Contains("e1")) net.F_Ex1ValueEx = dict2["e1"].ToString();
                        if (dict2.Keys.Contains("e1n")) net.F_Ex1Name = dict2["e1n"].ToString();
                        if (dict2.Keys.Contains("e2")) net.F_Ex2ValueEx = dict2["e2"].ToString();
                        if (dict2.Keys.Contains("e2n")) net.F_Ex2Name = dict2["e2n"].ToString();
                        if (dict2.Keys.Contains("e")) net.F_Desc = dict2["e"].ToString();
                        if (dict2.Keys.Contains("r")) net.F_RowName = dict2["r"].ToString();
                        if (dict2.Keys.Contains("n")) net.F_Seat = Convert.ToInt32(dict2["n"]);
                        if (dict2.Keys.Contains("x")) net.F_X = Convert.ToInt32(dict2["x"]);
                        if (dict2.Keys.Contains("y")) net.F_Y = Convert.ToInt32(dict2["y"]);
                        if (dict2.Keys.Contains("p")) net.F_PriceId = Convert.ToInt32(dict2["p"]);
                        // The reserve id is stored as a byte, so a value above 255 throws.
                        if (dict2.Keys.Contains("ri")) net.F_ReserveId = Convert.ToByte(dict2["ri"]);

                        seatsList.Add(net);
                    }
                    isSuccess = true;
                }
            }
            return seatsList;
        }

        //获取当前区域状态和政策
        public static bool GetPrjPlayAreaStateAndPolicyList(
            int F_PrjPlayId,
            out List<Tb_PrjPlaySeatPicArea> outAreaStatusList,
            out List<Tb_PrjPlaySalePolicy> outPolicyList,
            out List<Tb_PrjPlayAdvanceLic> outAdvanceLicList,
            out string comment)
        {
            // One gateway call returns three collections: areastatus, policys and advancelics. On
            // success all three keys must be present or the method throws. On failure all three
            // lists stay empty.
            bool isSuccess = false;
            comment = "";

            outAreaStatusList = new List<Tb_PrjPlaySeatPicArea>();
            outPolicyList = new List<Tb_PrjPlaySalePolicy>();
            outAdvanceLicList = new List<Tb_PrjPlayAdvanceLic>();

            StringBuilder bodyBuilder = new StringBuilder();
            bodyBuilder.AppendLine("\"productid\": \"" + F_PrjPlayId + "\"");

            Dictionary<string, object> dict = GateWayClient.ServicesGetBodyDict(bodyBuilder.ToString(), "GetProductSeatPicAreaState", ref isSuccess);
            if (isSuccess)
            {
                //获取当前区域状态
                ArrayList undertake = (ArrayList)dict["areastatus"];
                Dictionary<string, object> dict2;
                Tb_PrjPlaySeatPicArea prpsa;
                // The area objects built here are new ones holding only id, remaining count and
                // price ids. They are not merged into the lists from GetPrjPlayAreaAndPriceList.
                foreach (Dictionary<string, object> o in undertake)
                {
                    dict2 = new Dictionary<string, object>();
                    dict2 = o;
                    prpsa = new Tb_PrjPlaySeatPicArea();
                    prpsa.F_PrjPlayId = F_PrjPlayId;
                    prpsa.F_ColorTransparent = (byte)100;
                    if (dict2.Keys.Contains("areaid")) prpsa.F_Id = Convert.ToInt32(dict2["areaid"]);
                    if (dict2.Keys.Contains("lastcount")) prpsa.F_LastCount = Convert.ToInt32(dict2["lastcount"]);
                    if (dict2.Keys.Contains("priceids")) prpsa.F_PriceIds = dict2["priceids"].ToString();
                    outAreaStatusList.Add(prpsa);

                }

                //获取场次政策
                ArrayList arrPolicys = (ArrayList)dict["policys"];
                foreach (object obj in arrPolicys)
                {
                    // Each policy, together with its price items, is built by
                    // GetPolicyModelFromDict.
                    outPolicyList.Add(GetPolicyModelFromDict((Dictionary<string, object>)obj));
                }

                //获取赠票计划列表
                ArrayList arrAdvanceLics = (ArrayList)dict["advancelics"];
                foreach (object obj in arrAdvanceLics)
                {
                    // Advance licence entries use keys named like the model fields and go through
                    // GetAdvanceLicModelFromDict.
                    outAdvanceLicList.Add(GetAdvanceLicModelFromDict((Dictionary<string, object>)obj));
                }
            }
            else
            {
                if (dict.Keys.Contains("comment"))
                    comment = dict["comment"].ToString();
            }
            return isSuccess;
        }

        //获取政策详情
        public static Tb_PrjPlaySalePolicy GetPolicyModelFromDict(Dictionary<string, object> dictPolicy)
        {
            // Some keys here are optional and are read only when present. buycount, ispackage,
            // packagecount, paymenttype, discount and items are read without a check, so a missing
            // one throws KeyNotFoundException.
            Tb_PrjPlaySalePolicy policy = new Tb_PrjPlaySalePolicy();
            if (dictPolicy.Keys.Contains("policyid")) policy.F_Id = Convert.ToInt32(dictPolicy["policyid"]);
            if (dictPolicy.Keys.Contains("productid")) policy.F_PrjPlayId = Convert.ToInt32(dictPolicy["productid"]);
            if (dictPolicy.Keys.Contains("policycodeid")) policy.F_CodeId = Convert.ToInt32(dictPolicy["policycodeid"]);
            if (dictPolicy.Keys.Contains("name")) policy.F_Name = dictPolicy["name"].ToString();
            if (dictPolicy.Keys.Contains("facemark")) policy.F_FaceMark = dictPolicy["facemark"].ToString();
            if (dictPolicy.Keys.Contains("startdate")) policy.F_StartDate = Convert.ToDateTime(dictPolicy["startdate"]);
            if (dictPolicy.Keys.Contains("enddate")) policy.F_EndDate = Convert.ToDateTime(dictPolicy["enddate"]);
            // usetime has the form start-end with hour:minute on each side. For example
            // "09:30-18:00" gives start 9 and 30 and end 18 and 0. A value without '-' or ':'
            // throws IndexOutOfRangeException.
            if (dictPolicy.Keys.Contains("usetime"))
            {
                string str = dictPolicy["usetime"].ToString();
                string[] strFormat = str.Split('-');
                string[] startTime = strFormat[0].Split(':');
                string[] endTime = strFormat[1].Split(':');
                policy.F_SaleStartHH = Convert.ToInt32(startTime[0]);
                policy.F_SaleStartMM = Convert.ToInt32(startTime[1]);
                policy.F_SaleEndHH = Convert.ToInt32(endTime[0]);
                policy.F_SaleEndMM = Convert.ToInt32(endTime[1]);
            }
            // F_Count read from count does not last: it is replaced further down by packagecount
            // in every case.
            if (dictPolicy.Keys.Contains("count")) policy.F_Count = Convert.ToInt32(dictPolicy["count"]);
            // buycount has the form min-max. "1-6" gives a minimum of 1, a maximum of 6 and turns
            // the order-count limit on. "1-0" leaves the limit flag at its default because the
            // maximum is not above 0.
            string buycountStr = dictPolicy["buycount"].ToString();
            string[] buycountFormat = buycountStr.Split('-');
            policy.F_OrderMinCount = Convert.ToInt32(buycountFormat[0]);
            policy.F_OrderMaxCount = Convert.ToInt32(buycountFormat[1]);
            if (policy.F_OrderMaxCount > 0)
            {
                policy.F_IsOrderCountLimit = true;
            }
            // Only the exact text "0" sets F_IsMix; any other value leaves it at its default.
            if (dictPolicy["ispackage"].ToString() == "0")
            {
                policy.F_IsMix = true;
            }
            policy.F_Count = Convert.ToInt32(dictPolicy["packagecount"]);
            // paymenttype is stored in F_StateId as a byte.
            policy.F_StateId = Convert.ToByte(dictPolicy["paymenttype"]);
            policy.F_Discount = Convert.ToDecimal(dictPolicy["discount"]);
            // The sale discount starts equal to the listed discount, and each item's sale total
            // starts equal to its total below.
            policy.F_SaleDiscount = policy.F_Discount;

            if (dictPolicy.Keys.Contains("printmarkid")) policy.F_PrintMarkId = Convert.ToByte(dictPolicy["printmarkid"]);
            //获取政策价格明细
            ArrayList arrPolicyItems = (ArrayList)dictPolicy["items"];
            foreach (object obj in arrPolicyItems)
            {
                Dictionary<string, object> dictItem = new Dictionary<string, object>();
                dictItem = (Dictionary<string, object>)obj;
                Tb_PrjPlaySalePolicyItem policyItem = new Tb_PrjPlaySalePolicyItem();
                // Items have no code id of their own; each copies the policy's F_CodeId, which is
                // read from policycodeid above.
                policyItem.F_CodeId = policy.F_CodeId;
                policyItem.F_PriceGradeId = Convert.ToByte(dictItem["pricecodeid"]);
                policyItem.F_TotalMoney = Convert.ToDecimal(dictItem["totalmoney"]);
                policyItem.F_SaleTotalMoney = policyItem.F_TotalMoney;
                policy.PolicyItemList.Add(policyItem);
            }

            return policy;
        }

        /// <summary>
        /// Keys use the model's field names. F_AdvanceId is a byte, so values above 255 throw.
        /// </summary>
        private static Tb_PrjPlayAdvanceLic GetAdvanceLicModelFromDict(Dictionary<string, object> dictAdvanceLic)
        {
            Tb_PrjPlayAdvanceLic advanceLic = new Tb_PrjPlayAdvanceLic();
            if (dictAdvanceLic.Keys.Contains("F_AdvanceId")) advanceLic.F_AdvanceId = Convert.ToByte(dictAdvanceLic["F_AdvanceId"]);
            if (dictAdvanceLic.Keys.Contains("F_PrjPlayId")) advanceLic.F_PrjPlayId = Convert.ToInt32(dictAdvanceLic["F_PrjPlayId"]);
            if (dictAdvanceLic.Keys.Contains("F_OrganId")) advanceLic.F_OrganId = Convert.ToInt32(dictAdvanceLic["F_OrganId"]);
            return advanceLic;
        }

        //获取政策授权列表
        public static bool GetPrjPlayPolicyLicList(
            int F_PrjPlayId,
            out List<Tb_PrjPlaySalePolicyLic> outPolicyLicList,
            out string comment)
        {
            // Maps the gateway's policylic list into licence models for one play. On failure the
            // list stays empty and the reply comment is passed on.
            bool isSuccess = false;
            comment = "";

            outPolicyLicList = new List<Tb_PrjPlaySalePolicyLic>();

            StringBuilder bodyBuilder = new StringBuilder();
            bodyBuilder.AppendLine("\"productid\": \"" + F_PrjPlayId + "\"");

            Dictionary<string, object> dict = GateWayClient.ServicesGetBodyDict(bodyBuilder.ToString(), "GetProductPolicyLicList", ref isSuccess);
            if (isSuccess)
            {
                ArrayList undertake = (ArrayList)dict["policylic"];
                Dictionary<string, object> dict2;
                Tb_PrjPlaySalePolicyLic lic;
                foreach (object o in undertake)
                {
                    dict2 = new Dictionary<string, object>();
                    dict2 = (Dictionary<string, object>)o;

                    lic = new Tb_PrjPlaySalePolicyLic();
                    lic.F_PrjPlayId = F_PrjPlayId;
                    if (dict2.Keys.Contains("F_Id")) lic.F_Id = Convert.ToInt32(dict2["F_Id"]);
                    if (dict2.Keys.Contains("F_PrjPlaySalePolicyId")) lic.F_PrjPlaySalePolicyId = Convert.ToInt32(dict2["F_PrjPlaySalePolicyId"]);
                    if (dict2.Keys.Contains("F_IsUserDiscount")) 
                    {
                        // The flag is false only when the trimmed text is exactly "0". Any other
                        // text, such as "1" or "true", gives true, and an absent key leaves the
                        // default.
                        if (dict2["F_IsUserDiscount"].ToString().Trim() == "0")
                        {
                            lic.F_IsUserDiscount = false;
                        }
                        else
                        {
                            lic.F_IsUserDiscount = true;
                        }
                    }
                    if (dict2.Keys.Contains("F_IsUserPrintOption"))
                    {
                        if (dict2["F_IsUserPrintOption"].ToString().Trim() == "0")
                        {
                            lic.F_IsUserPrintOption = false;
                        }
                        else
                        {
                            lic.F_IsUserPrintOption = true;
                        }
                    }
                    if (dict2.Keys.Contains("F_User")) lic.F_User = dict2["F_User"].ToString();
                    if (dict2.Keys.Contains("F_PriceIdList")) lic.F_PriceIdList = dict2["F_PriceIdList"].ToString();

                    outPolicyLicList.Add(lic);
                }
            }
            else
            {
                if (dict.Keys.Contains("comment"))
                    comment = dict["comment"].ToString();
            }
            return isSuccess;
        }

        /// <summary>
        /// 获取演出场次票面
        /// </summary>
        public static bool GetPrjPlayTicketFaceList(
            int F_PrjPlayId,
            out List<Tb_PrjPlayFace> outTicketFaceList,
            out string comment)
        {
            // The reply's ticketface is Base64 text holding a BinaryFormatter-serialized
            // List<Tb_PrjPlayFace>. After deserializing, each face gets its drawing document from
            // OrderPrintEngine.GetTicketFaceDocument.
            bool isSuccess = false;
            comment = "";

            outTicketFaceList = new List<Tb_PrjPlayFace>();

            StringBuilder bodyBuilder = new StringBuilder();
            bodyBuilder.AppendLine("\"productid\": \"" + F_PrjPlayId + "\"");

            Dictionary<string, object> dict = GateWayClient.ServicesGetBodyDict(bodyBuilder.ToString(), "GetPrjPlayTicketFace", ref isSuccess);
            if (isSuccess)
            {
                try
                {
                    string ticketFaceBase64 = dict["ticketface"].ToString();
                    byte[] b = Convert.FromBase64String(ticketFaceBase64);
                    Stream stream = new MemoryStream(b);
                    IFormatter formatter = new BinaryFormatter();
                    // The binder resolves the serialized type names while deserializing; without
                    // it, resolution falls to the formatter's default lookup.
                    formatter.Binder = new Tb_PrjPlayFaceBinder();
                    // The out list is replaced before the document loop runs. If building a
                    // document throws, the caller gets this list with some documents unset, plus a
                    // false return.
                    outTicketFaceList = (List<Tb_PrjPlayFace>)formatter.Deserialize(stream);                    
                    foreach (Tb_PrjPlayFace model in outTicketFaceList)
                    {
                        model.F_DrawObjectsDocument = OrderPrintEngine.GetTicketFaceDocument(model);
                    }                                            
                }
                catch (Exception ex)
                {
                    // Bad Base64, a failed deserialization or a document error all end here. The
                    // result is false and the exception text goes into comment with a fixed
                    // prefix.
                    isSuccess = false;
                    comment = "反序列化异常:" + ex.Message;
                }
            }
            else
            {
                if (dict.Keys.Contains("comment"))
                    comment = dict["comment"].ToString();
            }
            return isSuccess;
        }

        /// <summary>
        /// 获取座位图区域中的座席的状态
        /// </summary>
        public static bool GetPrjPlayAreaSeatsState(Tb_PrjPlaySeatPicArea areaModel, out int outStateTypeId, out List<int> outSeatIdList, out string comment)
        {
            // One state type is returned for the whole list of seat ids in the reply, not a state
            // per seat.
            bool isSuccess = false;
            comment = "";

            outStateTypeId = 0;
            outSeatIdList = new List<int>();

            StringBuilder bodyBuilder = new StringBuilder();
            bodyBuilder.AppendLine("\"productid\": \"" + areaModel.F_PrjPlayId + "\",");
            bodyBuilder.AppendLine("\"areaid\": \"" + areaModel.F_Id + "\"");
            Dictionary<string, object> dict = GateWayClient.ServicesGetBodyDict(bodyBuilder.ToString(), "GetProductSeatPicAreaSeatsState", ref isSuccess);

            if (isSuccess)
            {
                outStateTypeId = Convert.ToInt32(dict["seattype"]);
                // seatids is a comma list. Blank entries are skipped and entries that fail to
                // convert are dropped without an error. For example "12, 15,,x,20" gives 12, 15
                // and 20, since Convert.ToInt32 accepts surrounding spaces.
                string[] seatIdsArr = dict["seatids"].ToString().Split(',');
                foreach (string s in seatIdsArr)
                {
                    if (s.Trim().Length > 0)
                    {
                        try
                        {
                            outSeatIdList.Add(Convert.ToInt32(s));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            else
            {
                if (dict.Keys.Contains("comment"))
                    comment = dict["comment"].ToString();
            }
            return isSuccess;
        }

        /// <summary>
        /// 座席级锁定与状态改变
        /// </summary>
        /// <returns></returns>
        public static bool PostLockSeat(List<Tb_PrjPlaySeatPicAreaSeat> selectSeatList, string userName, string lockUserNo,
            out string outOrderNo, out int outLockMinutes, out string comment)
        {
            // The play id is taken from the first seat only, and all seat ids are joined with
            // commas: seats 101 and 102 send "101,102". An empty list sends productid 0 and empty
            // seatids.
            bool isSuccess = false;
            outOrderNo = "";
            outLockMinutes = 0;
            comment = "";

            int ProductId = 0;
            string strSeatIds = string.Empty;

            foreach (Tb_PrjPlaySeatPicAreaSeat seat in selectSeatList)
            {
                if (strSeatIds.Length > 0)
                {
                    strSeatIds += "," + seat.F_Id.ToString();
                }
                else
                {
                    strSeatIds = seat.F_Id.ToString();
                    ProductId = seat.F_PrjPlayId;
                }
            }
            StringBuilder bodyBuilder = new StringBuilder();
            bodyBuilder.AppendLine("\"productid\": \"" + ProductId + "\",");
            bodyBuilder.AppendLine("\"seatids\": \"" + strSeatIds + "\",");
            bodyBuilder.AppendLine("\"otheruserid\": \"" + userName + "\",");
            bodyBuilder.AppendLine("\"lockuserno\": \"" + lockUserNo + "\"");
            Dictionary<string, object> dict = GateWayClient.ServicesGetBodyDict(bodyBuilder.ToString(), "LockSeats", ref isSuccess);
            // A gateway success still becomes false when status is not 1. orderno, lockminutes and
            // comment are read in both cases and must be present in the reply.
            if (isSuccess)
            {
                int status = Convert.ToInt32(dict["status"]);
                if (status != 1)
                {
                    isSuccess = false;
                }
                outOrderNo = dict["orderno"].ToString();
                outLockMinutes = Convert.ToInt32(dict["lockminutes"]);
                comment = dict["comment"].ToString();
            }
            else
            {
                if (dict.Keys.Contains("comment"))
                    comment = dict["comment"].ToString();
            }
            return isSuccess;
        }

        /// <summary>
        /// 座席级解锁与状态恢复
        /// </summary>
        /// <returns></returns>
        public static bool PostUnLockSeat(List<Tb_PrjPlaySeatPicAreaSeat> selectSeatList, string userName, string lockUserNo, out string comment)
        {
            // Builds the same body as PostLockSeat, with the play id from the first seat and a
            // comma list of ids, and sends it to UnLockSeats.
            bool isSuccess = false;
            comment = "";

            int ProductId = 0;            
            string strSeatIds = string.Empty;

            foreach (Tb_PrjPlaySeatPicAreaSeat seat in selectSeatList)
            {
                if (strSeatIds.Length > 0)
                {
                    strSeatIds += "," + seat.F_Id.ToString();
                }
                else
                {
                    strSeatIds = seat.F_Id.ToString();
                    ProductId = seat.F_PrjPlayId;
                }
            }
            StringBuilder bodyBuilder = new StringBuilder();
            bodyBuilder.AppendLine("\"productid\": \"" + ProductId + "\",");
            bodyBuilder.AppendLine("\"seatids\": \"" + strSeatIds + "\",");
            bodyBuilder.AppendLine("\"otheruserid\": \"" + userName + "\",");
            bodyBuilder.AppendLine("\"lockuserno\": \"" + lockUserNo + "\"");
            Dictionary<string, object> dict = GateWayClient.ServicesGetBodyDict(bodyBuilder.ToString(), "UnLockSeats", ref isSuccess);
            if (isSuccess)
            {
                // As with locking, any status other than 1 turns a gateway success into false, and
                // the reply's comment is returned either way.
                int status = Convert.ToInt32(dict["status"]);
                if (status != 1)
                {
                    isSuccess = false;
                }
                comment = dict["comment"].ToString();
            }
            else
            {
                if (dict.Keys.Contains("comment"))
                    comment = dict["comment"].ToString();
            }
            return isSuccess;
        }

        /// <summary>
        /// Asks the gateway to publish the play's seat-map files, which the area and seat downloads
        /// then read again. Only the success flag is used; comment is always left empty and the
        /// reply dictionary is not read.
        /// </summary>
        public static bool PublishSeatInfo(int F_PrjPlayId, out string comment)
        {
            bool isSuccess = false;
            comment = "";
            //发布场次座位图信息
            StringBuilder bodyBuilder = new StringBuilder();
            bodyBuilder.AppendLine("\"productid\": \"" + F_PrjPlayId + "\"");
            Dictionary<string, object> dict = GateWayClient.ServicesGetBodyDict(bodyBuilder.ToString(), "PublishSeatInfo", ref isSuccess);
            if (isSuccess)
            {
                //success
            }
            else
            {
                //error
            }
            return isSuccess;
        }
    }
}
