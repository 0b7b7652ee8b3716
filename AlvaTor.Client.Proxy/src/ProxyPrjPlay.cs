/*
 * Wraps gateway calls for performance plans, seat maps, sales policies, ticket faces and seat
 * locks on the client side. Each public method builds a request body of quoted "key": "value"
 * lines and sends it to GateWayClient.ServicesGetBodyDict with an operation name. It reads the ref
 * success flag, then maps the returned dictionaries and ArrayLists into model objects, passing any
 * message back through an out comment. Area, price and seat data come in two steps: first a URL
 * from the gateway, then JSON fetched from that URL. If that JSON is the text "404" or is older
 * than the caller's version date, PublishSeatInfo is called and the JSON is fetched again. Ticket
 * faces arrive as a Base64 binary-serialized list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Ticket.GateWayClient;

using PrjPlay.Model;
using Ticket.ExceptionUtil;
using Order.Utils;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using Order.Model;
using Global.Common.Model;

namespace AlvaTor.Client.Proxy
{
    /// <summary>
    /// 演出计划客户端调用代理类
    /// </summary>
    public static class ProxyPrjPlay
    {
        /// <summary>
        /// 获取演出计划列表
        /// </summary>
        /// <param name="F_Name"></param>
        /// <param name="F_ChildTypeId"></param>
        /// <param name="F_VenueId"></param>
        /// <param name="F_PerformDate_Start"></param>
        /// <param name="F_PerformDate_End"></param>
        /// <param name="CurrentPageIndex"></param>
        /// <param name="PageSize"></param>
        /// <param name="RecordCount"></param>
        /// <param name="isSuccess"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static List<Tb_PrjPlay> GetPrjPlayList(string F_Name, string F_ChildTypeId, string F_VenueId, DateTime F_PerformDate_Start, DateTime F_PerformDate_End, int CurrentPageIndex, int PageSize, out int RecordCount, out bool isSuccess, out string comment)
        {
            // All out values are set first so that every return path hands back defined values,
            // with an empty list when the call fails.
            isSuccess = false;
            RecordCount = 0;
            comment = "";
            List<Tb_PrjPlay> returnValue = new List<Tb_PrjPlay>();
            StringBuilder HttpPostData = new StringBuilder();
            // Each appended line is one quoted key/value pair, and every line but the last ends in
            // a comma. The "data" key is always sent as "all" along with the filters.
            HttpPostData.AppendLine("\"data\": \"all\",");
            HttpPostData.AppendLine("\"productname\": \"" + F_Name + "\",");
            HttpPostData.AppendLine("\"childtypeid\": \"" + F_ChildTypeId + "\",");
            HttpPostData.AppendLine("\"venueid\": \"" + F_VenueId + "\",");
            // DateTime.ToString() with no format uses the current thread culture, so the date text
            // sent depends on the machine's regional settings.
            HttpPostData.AppendLine("\"productperformdatestart\": \"" + F_PerformDate_Start.ToString() + "\",");
            HttpPostData.AppendLine("\"productperformdateend\": \"" + F_PerformDate_End.ToString() + "\",");
            // The caller's page index is zero-based but the gateway gets a one-based page number:
            // CurrentPageIndex 0 is sent as "1", and 4 as "5".
            HttpPostData.AppendLine("\"currentpage\": \"" + (CurrentPageIndex + 1).ToString() + "\",");
            HttpPostData.AppendLine("\"pagesize\": \"" + PageSize + "\"");

            // The "GetProduct" operation sets isSuccess through the ref argument, and the caller's
            // out isSuccess reflects that result directly.
            Dictionary<string, object> outValue = GateWayClient.ServicesGetBodyDict(HttpPostData.ToString(), "GetProduct", ref isSuccess);
            if (isSuccess)
            {
                // On success the plan list key prjpalyinfo and totalcount must both be present.
                // The Dictionary indexer throws KeyNotFoundException if either is absent.
                ArrayList arrList = (ArrayList)outValue["prjpalyinfo"];
                // RecordCount takes the server's totalcount as given and does not count the items
                // in this page.
                RecordCount = Convert.ToInt32(outValue["totalcount"]);
                // A comment is optional in a successful response, so it is read only when the key
                // exists.
                if (outValue.Keys.Contains("comment")) comment = outValue["comment"].ToString();

                foreach (object item in arrList)
                {
                    // Each list element must be a dictionary, or the cast throws
                    // InvalidCastException. Field mapping is left to GetPrjPlayModelFromDict.
                    returnValue.Add(GetPrjPlayModelFromDict((Dictionary<string, object>)item));
                }
            }
            else
            {
                // On failure the returned list stays empty and only the optional comment is passed
                // back.
                if (outValue.Keys.Contains("comment")) comment = outValue["comment"].ToString();
            }
            // The list is empty whenever isSuccess is false.
            return returnValue;
        }

        /// <summary>
        /// 从字典中解析演出计划Model
        /// </summary>
        /// <param name="dictPrjPlay"></param>
        /// <returns></returns>
        public static Tb_PrjPlay GetPrjPlayModelFromDict(Dictionary<string, object> dictPrjPlay)
        {
            // Every field is optional: a key missing from the dictionary leaves that property at
            // whatever default Tb_PrjPlay gives it.
            Tb_PrjPlay returnValue = new Tb_PrjPlay();

            // Convert.ToInt32 accepts numbers or numeric strings. A non-numeric string throws
            // FormatException, which is not caught here.
            if (dictPrjPlay.Keys.Contains("F_Id")) returnValue.F_Id = Convert.ToInt32(dictPrjPlay["F_Id"]);
            if (dictPrjPlay.Keys.Contains("F_OrderNo")) returnValue.F_OrderNo = Convert.ToInt32(dictPrjPlay["F_OrderNo"]);
            if (dictPrjPlay.Keys.Contains("F_PrjName")) returnValue.F_PrjName = dictPrjPlay["F_PrjName"].ToString();
            if (dictPrjPlay.Keys.Contains("F_PrjNameEn")) returnValue.F_PrjNameEn = dictPrjPlay["F_PrjNameEn"].ToString();
            // Convert.ToDateTime parses string values with the current culture, like the dates
            // sent in GetPrjPlayList.
            if (dictPrjPlay.Keys.Contains("F_PerformDate")) returnValue.F_PerformDate = Convert.ToDateTime(dictPrjPlay["F_PerformDate"]);
            if (dictPrjPlay.Keys.Contains("F_PrjId")) returnValue.F_PrjId = Convert.ToInt32(dictPrjPlay["F_PrjId"]);
            if (dictPrjPlay.Keys.Contains("F_Url")) returnValue.F_Url = dictPrjPlay["F_Url"].ToString();
            if (dictPrjPlay.Keys.Contains("F_Desc")) returnValue.F_Desc = dictPrjPlay["F_Desc"].ToString();
            if (dictPrjPlay.Keys.Contains("F_VenueId")) returnValue.F_VenueId = Convert.ToInt32(dictPrjPlay["F_VenueId"]);
            // The child type id is narrowed to a byte, so a value above 255 throws
            // OverflowException.
            if (dictPrjPlay.Keys.Contains("F_ChildTypeId")) returnValue.F_ChildTypeId = Convert.ToByte(dictPrjPlay["F_ChildTypeId"]);
            if (dictPrjPlay.Keys.Contains("F_StartSaleTime")) returnValue.F_StartSaleTime = Convert.ToDateTime(dictPrjPlay["F_StartSaleTime"]);
            if (dictPrjPlay.Keys.Contains("F_EndSaleTime")) returnValue.F_EndSaleTime = Convert.ToDateTime(dictPrjPlay["F_EndSaleTime"]);
            if (dictPrjPlay.Keys.Contains("F_EditMan")) returnValue.F_EditMan = dictPrjPlay["F_EditMan"].ToString();
            if (dictPrjPlay.Keys.Contains("F_EditTime")) returnValue.F_EditTime = Convert.ToDateTime(dictPrjPlay["F_EditTime"]);

            return returnValue;
        }

        /// <summary>
        /// 获取演出计划区场列表和区场价格列表
        /// </summary>
        /// <param name="F_PrjPlayId"></param>
        /// <param name="dateVer"></param>
        /// <param name="outAreaList"></param>
        /// <param name="outPriceList"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static bool GetPrjPlayAreaAndPriceList(int F_PrjPlayId, DateTime dateVer,
            out List<Tb_PrjPlaySeatPicArea> outAreaList, out List<Tb_PrjPlayPrice> outPriceList, out string comment)
        {
            // The method returns this flag, which is rewritten by several gateway and web calls
            // below, so its final value reflects the last step taken.
            bool isSuccess = false;
            comment = "";
            outAreaList = new List<Tb_PrjPlaySeatPicArea>();
            outPriceList = new List<Tb_PrjPlayPrice>();

            // Starts empty. It is read only when isSuccess is still true, which means JSON has
            // been parsed into it.
            Dictionary<string, object> dictJson = new Dictionary<string, object>();

            StringBuilder HttpPostData = new StringBuilder();
            HttpPostData.AppendLine("\"productid\": \"" + F_PrjPlayId + "\"");
            // The "GetProductSeatpicAreaurl" operation does not return areas directly. It returns
            // the URL of a JSON file that holds the areas and prices.
            Dictionary<string, object> outValue = GateWayClient.ServicesGetBodyDict(HttpPostData.ToString(), "GetProductSeatpicAreaurl", ref isSuccess);
            if (isSuccess)
            {
                string url = outValue["areapcurl"].ToString();//json参数地址
                string arealistjson = "";
                try
                {
                    // Exceptions from the web request are caught only here. The first fetch
                    // returns false with the exception message as comment.
                    arealistjson = GateWayClient.GetWebRequest(url, ref isSuccess);//获取json参数
                }
                catch (Exception ex)
                {
                    comment = ex.Message;
                    return false;
                }
                // When the request reports failure, its returned text is used as the error
                // message.
                if (isSuccess == false)
                {
                    comment = arealistjson;
                    return false;
                }
                // The text "404" means the JSON file is gone. The seat data is republished through
                // PublishSeatInfo and fetched once more from the same URL.
                if (arealistjson == "404")//覆盖页件在远端已被删除时会发生
                {
                    // If publishing fails, isSuccess becomes false, the parsing block below is
                    // skipped, and the method returns false with empty lists.
                    isSuccess = PublishSeatInfo(F_PrjPlayId, out comment);
                    if (isSuccess)
                    {
                        arealistjson = GateWayClient.GetWebRequest(url, ref isSuccess);
                        if (!isSuccess)
                        {
                            comment = arealistjson;
                            return false;
                        }
                        dictJson = GateWayClient.JsonToDictionary(arealistjson);
                    }
                }
                else
                {
                    dictJson = GateWayClient.JsonToDictionary(arealistjson);
                }

                // Reached with parsed JSON in dictJson, or with isSuccess false after a failed
                // republish.
                if (isSuccess)
                {
                    // The file's updateversion is compared with the caller's dateVer. For example,
                    // dateVer 10:05 against a file stamped 10:00 makes the file stale, so it is
                    // republished and fetched again. Equal times keep the file as is.
                    DateTime dtUpdate = Convert.ToDateTime(dictJson["updateversion"]);
                    if (dateVer > dtUpdate)
                    {
                        // If this republish fails, isSuccess becomes false, but the lists below
                        // are still filled from the earlier JSON and the method returns false.
                        isSuccess = PublishSeatInfo(F_PrjPlayId, out comment);
                        if (isSuccess)
                        {
                            arealistjson = GateWayClient.GetWebRequest(url, ref isSuccess);
                            if (!isSuccess)
                            {
                                comment = arealistjson;
                                return false;
                            }
                            dictJson = GateWayClient.JsonToDictionary(arealistjson);
                        }
                    }
                    // Both "areas" and "prices" must exist in the JSON as arrays. A missing key
                    // throws KeyNotFoundException.
                    ArrayList arealist = (ArrayList)dictJson["areas"];
                    ArrayList pricelist = (ArrayList)dictJson["prices"];

                    //区场信息
                    Dictionary<string, object> dicts;
                    Tb_PrjPlaySeatPicArea model;
                    foreach (object item in arealist)
                    {
                        dicts = new Dictionary<string, object>();
                        dicts = (Dictionary<string, object>)item;
                        model = new Tb_PrjPlaySeatPicArea();
                        model.F_PrjPlayId = F_PrjPlayId;
                        // Every area gets a fixed F_ColorTransparent of 100, and every area is
                        // tagged with the requested plan id rather than a value from the JSON.
                        model.F_ColorTransparent = 100;
                        if (dicts.Keys.Contains("id")) model.F_Id = Convert.ToInt32(dicts["id"]);
                        if (dicts.Keys.Contains("color")) model.F_BackColor = dicts["color"].ToString();
                        if (dicts.Keys.Contains("name")) model.F_Name = dicts["name"].ToString();
                        // The area's price list is kept only as the string form of the "prices"
                        // value.
                        if (dicts.Keys.Contains("prices")) model.F_PriceIds = dicts["prices"].ToString();
                        if (dicts.Keys.Contains("rows")) model.F_RowCount = Convert.ToInt32(dicts["rows"]);
                        if (dicts.Keys.Contains("cols")) model.F_ColCount = Convert.ToInt32(dicts["cols"]);
                        // Status is narrowed to a byte into F_EditStateId, so values above 255
                        // throw OverflowException.
                        if (dicts.Keys.Contains("status")) model.F_EditStateId = Convert.ToByte(dicts["status"]);
                        if (dicts.Keys.Contains("seaturl")) model.F_SeatUrl = dicts["seaturl"].ToString();

                        outAreaList.Add(model);
                    }
                    //区场价格信息
                    Tb_PrjPlayPrice priceModel;
                    foreach (object item in pricelist)
                    {
                        dicts = new Dictionary<string, object>();
                        dicts = (Dictionary<string, object>)item;
                        priceModel = new Tb_PrjPlayPrice();
                        priceModel.F_PrjPlayId = F_PrjPlayId;
                        // The price entry's id becomes F_PriceGradeId as a byte. Values above 255
                        // throw.
                        if (dicts.Keys.Contains("id")) priceModel.F_PriceGradeId = Convert.ToByte(dicts["id"]);
                        if (dicts.Keys.Contains("name")) priceModel.F_Name = dicts["name"].ToString();
                        // F_VipMark copies F_Name, so it must come after the name is read. If
                        // "name" is missing, it copies the model's default name.
                        priceModel.F_VipMark = priceModel.F_Name;
                        if (dicts.Keys.Contains("price")) priceModel.F_Price = Convert.ToDecimal(dicts["price"]);
                        if (dicts.Keys.Contains("count")) priceModel.F_Count = Convert.ToInt32(dicts["count"]);

                        outPriceList.Add(priceModel);
                    }
                }
            }
            else
            {
                if (outValue.Keys.Contains("comment")) comment = outValue["comment"].ToString();
            }

            // A failed first gateway call returns false here with the gateway's comment if one was
            // sent.
            return isSuccess;
        }

        /// <summary>
        /// 获取演出计划区场座位列表
        /// </summary>
        /// <param name="areaModel"></param>
        /// <param name="dateVer"></param>
        /// <param name="isSuccess"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static List<Tb_PrjPlaySeatPicAreaSeat> GetPrjPlayAreaSeatsList(Tb_PrjPlaySeatPicArea areaModel, DateTime dateVer, out bool isSuccess, out string comment)
        {
            // isSuccess is overwritten by every GetWebRequest call through ref, so flag keeps the
            // outcome of the republish steps on its own.
            isSuccess = false;
            bool flag = true;
            comment = "";
            List<Tb_PrjPlaySeatPicAreaSeat> returnvalue = new List<Tb_PrjPlaySeatPicAreaSeat>();

            // An area with a blank seat URL returns an empty list, with isSuccess false and an
            // empty comment.
            if (areaModel.F_SeatUrl.Trim().Length > 0)
            {
                // Unlike the area method, exceptions from GetWebRequest are not caught here and
                // reach the caller.
                string seatlistjson = GateWayClient.GetWebRequest(areaModel.F_SeatUrl, ref isSuccess);
                if (!isSuccess)
                {
                    comment = seatlistjson;
                    return returnvalue;
                }
                
                // The text "404" makes the seat data get republished and fetched again, as in
                // GetPrjPlayAreaAndPriceList.
                if (seatlistjson == "404")//覆盖页件在远端已被删除时会发生
                {
                    // isSuccess follows the publish result, so a failed publish returns an empty
                    // list with isSuccess false.
                    flag = PublishSeatInfo(areaModel.F_PrjPlayId, out comment);
                    isSuccess = flag;
                    if (flag)
                    {
                        seatlistjson = GateWayClient.GetWebRequest(areaModel.F_SeatUrl, ref isSuccess);
                        if (!isSuccess)
                        {
                            comment = seatlistjson;
                            return returnvalue;
                        }
                    }
                }
                // flag is false only when the 404 republish failed. In that case nothing is
                // parsed.
                if (flag)
                {
                    Dictionary<string, object> dictJson = GateWayClient.JsonToDictionary(seatlistjson);

                    DateTime dtUpdate = Convert.ToDateTime(dictJson["updateversion"]);
                    // Same staleness rule as for areas: a caller version later than the file's
                    // updateversion triggers one republish and refetch.
                    if (dateVer > dtUpdate)
                    {
                        // If this republish fails, the seats are still parsed from the earlier
                        // JSON, and isSuccess is still set to true at the end.
                        flag = PublishSeatInfo(areaModel.F_PrjPlayId, out comment);
                        if (flag)
                        {
                            seatlistjson = GateWayClient.GetWebRequest(areaModel.F_SeatUrl, ref isSuccess);
                            if (!isSuccess)
                            {
                                comment = seatlistjson;
                                return returnvalue;
                            }
                            dictJson = GateWayClient.JsonToDictionary(seatlistjson);
                        }
                    }

                    // The "seats" array is required. Each element must be a dictionary of short
                    // keys.
                    ArrayList seatlist = (ArrayList)dictJson["seats"];

                    Dictionary<string, object> dicts;
                    Tb_PrjPlaySeatPicAreaSeat model;
                    foreach (object item in seatlist)
                    {
                        dicts = new Dictionary<string, object>();
                        dicts = (Dictionary<string, object>)item;
                        model = new Tb_PrjPlaySeatPicAreaSeat();
                        // Plan and area ids come from areaModel rather than the JSON, and every
                        // seat starts with F_EditStateId 4.
                        model.F_PrjPlayId = areaModel.F_PrjPlayId;
                        model.F_PrjPlaySeatPicAreaId = areaModel.F_Id;
                        model.F_EditStateId = 4;
                        // The short JSON keys map to the fields as written. Any key that is
                        // missing leaves that field at its default.
                        if (dicts.Keys.Contains("i")) model.F_Id = Convert.ToInt32(dicts["i"]);
                        if (dicts.Keys.Contains("e1")) model.F_Ex1ValueEx = dicts["e1"].ToString();
                        if (dicts.Keys.Contains("e1n")) model.F_Ex1Name = dicts["e1n"].ToString();
                        if (dicts.Keys.Contains("e2")) model.F_Ex2ValueEx = dicts["e2"].ToString();
                        if (dicts.Keys.Contains("e2n")) model.F_Ex2Name = dicts["e2n"].ToString();
                        if (dicts.Keys.Contains("e")) model.F_Desc = dicts["e"].ToString();
                        if (dicts.Keys.Contains("r")) model.F_RowName = dicts["r"].ToString();
                        if (dicts.Keys.Contains("n")) model.F_Seat = Convert.ToInt32(dicts["n"]);
                        if (dicts.Keys.Contains("x")) model.F_X = Convert.ToInt32(dicts["x"]);
                        if (dicts.Keys.Contains("y")) model.F_Y = Convert.ToInt32(dicts["y"]);
                        if (dicts.Keys.Contains("p")) model.F_PriceId = Convert.ToInt32(dicts["p"]);
                        // The "ri" value is narrowed to a byte into F_ReserveId.
                        if (dicts.Keys.Contains("ri")) model.F_ReserveId = Convert.ToByte(dicts["ri"]);

                        returnvalue.Add(model);
                    }
                    // isSuccess is set true only after every seat has been converted, so a
                    // conversion exception leaves no partial success.
                    isSuccess = true;
                }
            }

            return returnvalue;
        }

        /// <summary>
        /// 获取演出计划区场状态列表和销售政策列表
        /// </summary>
        /// <param name="F_PrjPlayId"></param>
        /// <param name="outAreaStatusList"></param>
        /// <param name="outPolicyList"></param>
        /// <param name="outAdvanceLicList"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static bool GetPrjPlayAreaStateAndPolicyList(int F_PrjPlayId,
            out List<Tb_PrjPlaySeatPicArea> outAreaStatusList, out List<Tb_PrjPlaySalePolicy> outPolicyList, out List<Tb_PrjPlayAdvanceLic> outAdvanceLicList, out string comment)
        {
            bool isSuccess = false;
            comment = "";
            outAreaStatusList = new List<Tb_PrjPlaySeatPicArea>();
            outPolicyList = new List<Tb_PrjPlaySalePolicy>();
            outAdvanceLicList = new List<Tb_PrjPlayAdvanceLic>();

            StringBuilder HttpPostData = new StringBuilder();
            HttpPostData.AppendLine("\"productid\": \"" + F_PrjPlayId + "\"");
            // One "GetProductSeatPicAreaState" call returns area status, sales policies and
            // advance licence entries together.
            Dictionary<string, object> outValue = GateWayClient.ServicesGetBodyDict(HttpPostData.ToString(), "GetProductSeatPicAreaState", ref isSuccess);
            if (isSuccess)
            {
                // On success all three arrays must be present, or the indexer throws before any
                // list is filled.
                ArrayList areaStatusList = (ArrayList)outValue["areastatus"];
                ArrayList policyList = (ArrayList)outValue["policys"];
                ArrayList advancelicList = (ArrayList)outValue["advancelics"];

                //区场状态信息
                Dictionary<string, object> dicts;
                Tb_PrjPlaySeatPicArea model;
                foreach (object item in areaStatusList)
                {
                    dicts = new Dictionary<string, object>();
                    dicts = (Dictionary<string, object>)item;
                    model = new Tb_PrjPlaySeatPicArea();
                    // These area objects carry only live status: id, remaining count and price
                    // ids. Layout fields keep their defaults.
                    model.F_PrjPlayId = F_PrjPlayId;
                    model.F_ColorTransparent = 100;
                    if (dicts.Keys.Contains("areaid")) model.F_Id = Convert.ToInt32(dicts["areaid"]);
                    if (dicts.Keys.Contains("lastcount")) model.F_LastCount = Convert.ToInt32(dicts["lastcount"]);
                    if (dicts.Keys.Contains("priceids")) model.F_PriceIds = dicts["priceids"].ToString();

                    outAreaStatusList.Add(model);
                }

                //政策信息
                foreach (object item in policyList)
                {
                    // Each policy is parsed by GetPolicyModelFromDict, which needs buycount,
                    // ispackage, packagecount, paymenttype, discount and items in every entry.
                    outPolicyList.Add(GetPolicyModelFromDict((Dictionary<string, object>)item));
                }

                //实名制管理信息
                foreach (object item in advancelicList)
                {
                    // Licence entries go through the private GetAdvanceLicModelFromDict.
                    outAdvanceLicList.Add(GetAdvanceLicModelFromDict((Dictionary<string, object>)item));
                }
            }
            else
            {
                if (outValue.Keys.Contains("comment")) comment = outValue["comment"].ToString();
            }

            return isSuccess;
        }

        /// <summary>
        /// 从字典中解析销售政策Model
        /// </summary>
        /// <param name="dictPolicy"></param>
        /// <returns></returns>
        public static Tb_PrjPlaySalePolicy GetPolicyModelFromDict(Dictionary<string, object> dictPolicy)
        {
            // Some keys are optional and guarded, but buycount, ispackage, packagecount,
            // paymenttype, discount and items are read without a check, so a missing one throws.
            Tb_PrjPlaySalePolicy returnValue = new Tb_PrjPlaySalePolicy();

            if (dictPolicy.Keys.Contains("policyid")) returnValue.F_Id = Convert.ToInt32(dictPolicy["policyid"]);
            if (dictPolicy.Keys.Contains("productid")) returnValue.F_PrjPlayId = Convert.ToInt32(dictPolicy["productid"]);
            if (dictPolicy.Keys.Contains("policycodeid")) returnValue.F_CodeId = Convert.ToInt32(dictPolicy["policycodeid"]);
            if (dictPolicy.Keys.Contains("name")) returnValue.F_Name = dictPolicy["name"].ToString();
            if (dictPolicy.Keys.Contains("facemark")) returnValue.F_FaceMark = dictPolicy["facemark"].ToString();
            if (dictPolicy.Keys.Contains("startdate")) returnValue.F_StartDate = Convert.ToDateTime(dictPolicy["startdate"]);
            if (dictPolicy.Keys.Contains("enddate")) returnValue.F_EndDate = Convert.ToDateTime(dictPolicy["enddate"]);
            // usetime is expected as "HH:MM-HH:MM". For example, "09:30-18:00" sets start 9:30 and
            // end 18:00. Text with no "-" or ":" throws IndexOutOfRangeException.
            if (dictPolicy.Keys.Contains("usetime"))
            {
                string usetime = dictPolicy["usetime"].ToString();
                string[] usetimeArr = usetime.Split('-');
                string[] usetimeArrStart = usetimeArr[0].Split(':');
                string[] usetimeArrEnd = usetimeArr[1].Split(':');
                returnValue.F_SaleStartHH = Convert.ToInt32(usetimeArrStart[0]);
                returnValue.F_SaleStartMM = Convert.ToInt32(usetimeArrStart[1]);
                returnValue.F_SaleEndHH = Convert.ToInt32(usetimeArrEnd[0]);
                returnValue.F_SaleEndMM = Convert.ToInt32(usetimeArrEnd[1]);
            }
            // The F_Count set from "count" is replaced below by packagecount, so the final value
            // always comes from packagecount.
            if (dictPolicy.Keys.Contains("count")) returnValue.F_Count = Convert.ToInt32(dictPolicy["count"]);
            // buycount is "min-max". For example, "1-6" sets min 1 and max 6. A negative or
            // missing part makes Convert throw.
            string buycount = dictPolicy["buycount"].ToString();
            string[] buycountarr = buycount.Split('-');
            returnValue.F_OrderMinCount = Convert.ToInt32(buycountarr[0]);
            returnValue.F_OrderMaxCount = Convert.ToInt32(buycountarr[1]);
            // The order-count limit flag is only ever set to true here, when the maximum is above
            // zero. With "0-0" it keeps its default.
            if (returnValue.F_OrderMaxCount > 0)
            {
                returnValue.F_IsOrderCountLimit = true;
            }
            // An ispackage value of exactly "0" sets F_IsMix. Any other value leaves the default.
            if (dictPolicy["ispackage"].ToString() == "0")
            {
                returnValue.F_IsMix = true;
            }

            returnValue.F_Count = Convert.ToInt32(dictPolicy["packagecount"]);
            // The payment type code is stored in F_StateId as a byte.
            returnValue.F_StateId = Convert.ToByte(dictPolicy["paymenttype"]);

            returnValue.F_Discount = Convert.ToDecimal(dictPolicy["discount"]);
            // The sale discount starts equal to the listed discount.
            returnValue.F_SaleDiscount = returnValue.F_Discount;

            if (dictPolicy.Keys.Contains("printmarkid")) returnValue.F_PrintMarkId = Convert.ToByte(dictPolicy["printmarkid"]);

            //解析子集政策列表
            ArrayList arrList = (ArrayList)dictPolicy["items"];
            Dictionary<string, object> dicts;
            Tb_PrjPlaySalePolicyItem item;
            foreach (object item2 in arrList)
            {
                dicts = new Dictionary<string, object>();
                dicts = (Dictionary<string, object>)item2;
                item = new Tb_PrjPlaySalePolicyItem();
                item.F_CodeId = returnValue.F_CodeId;
                // pricecodeid and totalmoney are required in each item. The price code is narrowed
                // to a byte.
                item.F_PriceGradeId = Convert.ToByte(dicts["pricecodeid"]);
                item.F_TotalMoney = Convert.ToDecimal(dicts["totalmoney"]);
                // The sale total starts equal to the listed total for each price grade.
                item.F_SaleTotalMoney = item.F_TotalMoney;
                returnValue.PolicyItemList.Add(item);
            }

            return returnValue;
        }

        /// <summary>
        /// 从字典中解析实名制Model
        /// </summary>
        /// <param name="dictAdvanceLic"></param>
        /// <returns></returns>
        private static Tb_PrjPlayAdvanceLic GetAdvanceLicModelFromDict(Dictionary<string, object> dictAdvanceLic)
        {
            // Only the three F_-prefixed keys are read, each optional. The advance id is narrowed
            // to a byte.
            Tb_PrjPlayAdvanceLic returnValue = new Tb_PrjPlayAdvanceLic();

            if (dictAdvanceLic.Keys.Contains("F_AdvanceId")) returnValue.F_AdvanceId = Convert.ToByte(dictAdvanceLic["F_AdvanceId"]);
            if (dictAdvanceLic.Keys.Contains("F_PrjPlayId")) returnValue.F_PrjPlayId = Convert.ToInt32(dictAdvanceLic["F_PrjPlayId"]);
            if (dictAdvanceLic.Keys.Contains("F_OrganId")) returnValue.F_OrganId = Convert.ToInt32(dictAdvanceLic["F_OrganId"]);

            return returnValue;
        }

        /// <summary>
        /// 获取演出计划政策群票加载信息列表
        /// </summary>
        /// <param name="F_PrjPlayId"></param>
        /// <param name="outPolicyLicList"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static bool GetPrjPlayPolicyLicList(int F_PrjPlayId,
         out List<Tb_PrjPlaySalePolicyLic> outPolicyLicList, out string comment)
        {
            bool isSuccess = false;
            comment = "";
            outPolicyLicList = new List<Tb_PrjPlaySalePolicyLic>();

            StringBuilder HttpPostData = new StringBuilder();
            HttpPostData.AppendLine("\"productid\": \"" + F_PrjPlayId + "\"");
            // The "GetProductPolicyLicList" operation returns the entries under the "policylic"
            // key.
            Dictionary<string, object> outValue = GateWayClient.ServicesGetBodyDict(HttpPostData.ToString(), "GetProductPolicyLicList", ref isSuccess);
            if (isSuccess)
            {
                ArrayList arrList = (ArrayList)outValue["policylic"];

                Dictionary<string, object> dicts;
                Tb_PrjPlaySalePolicyLic model;
                foreach (object item in arrList)
                {
                    dicts = new Dictionary<string, object>();
                    dicts = (Dictionary<string, object>)item;
                    model = new Tb_PrjPlaySalePolicyLic();
                    // Each entry is tagged with the requested plan id rather than a value from the
                    // response.
                    model.F_PrjPlayId = F_PrjPlayId;
                    if (dicts.Keys.Contains("F_Id")) model.F_Id = Convert.ToInt32(dicts["F_Id"]);
                    if (dicts.Keys.Contains("F_PrjPlaySalePolicyId")) model.F_PrjPlaySalePolicyId = Convert.ToInt32(dicts["F_PrjPlaySalePolicyId"]);
                    // A trimmed value of "0" gives false and any other value gives true. For
                    // example, "1", "true" and " 2 " all give true. An absent key keeps the
                    // default.
                    if (dicts.Keys.Contains("F_IsUserDiscount"))
                    {
                        if (dicts["F_IsUserDiscount"].ToString().Trim() == "0")
                        { model.F_IsUserDiscount = false; }
                        else
                        { model.F_IsUserDiscount = true; }
                    }
                    // Same rule as F_IsUserDiscount: only a trimmed "0" means false.
                    if (dicts.Keys.Contains("F_IsUserPrintOption"))
                    {
                        if (dicts["F_IsUserPrintOption"].ToString().Trim() == "0")
                        { model.F_IsUserPrintOption = false; }
                        else
                        { model.F_IsUserPrintOption = true; }
                    }
                    if (dicts.Keys.Contains("F_User")) model.F_User = dicts["F_User"].ToString();
                    if (dicts.Keys.Contains("F_PriceIdList")) model.F_PriceIdList = dicts["F_PriceIdList"].ToString();
                    outPolicyLicList.Add(model);
                }
            }
            else
            {
                if (outValue.Keys.Contains("comment")) comment = outValue["comment"].ToString();
            }

            return isSuccess;
        }


        /// <summary>
        /// 获取演出计划票面信息列表
        /// </summary>
        /// <param name="F_PrjPlayId"></param>
        /// <param name="outTicketFaceList"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static bool GetPrjPlayTicketFaceList(int F_PrjPlayId, out List<Tb_PrjPlayFace> outTicketFaceList, out string comment)
        {
            bool isSuccess = false;
            comment = "";
            outTicketFaceList = new List<Tb_PrjPlayFace>();

            StringBuilder HttpPostData = new StringBuilder();
            HttpPostData.AppendLine("\"productid\": \"" + F_PrjPlayId + "\"");
            // The "GetPrjPlayTicketFace" operation returns the whole face list as one Base64
            // string.
            Dictionary<string, object> outValue = GateWayClient.ServicesGetBodyDict(HttpPostData.ToString(), "GetPrjPlayTicketFace", ref isSuccess);
            if (isSuccess)
            {
                try
                {
                    // The Base64 text decodes to bytes written by a BinaryFormatter as a
                    // List<Tb_PrjPlayFace>.
                    string outFaceBase64String = outValue["ticketface"].ToString();
                    byte[] bytes = Convert.FromBase64String(outFaceBase64String);
                    Stream stream = new MemoryStream(bytes);
                    IFormatter formatter = new BinaryFormatter();
                    // The binder must be assigned before Deserialize, so that type lookups during
                    // deserialization go through Tb_PrjPlayFaceBinder.
                    formatter.Binder = new Tb_PrjPlayFaceBinder();
                    outTicketFaceList = (List<Tb_PrjPlayFace>)formatter.Deserialize(stream);

                    foreach (Tb_PrjPlayFace faceInfo in outTicketFaceList)
                    {
                        // Each face gets its drawing document built by OrderPrintEngine after
                        // deserialization, because that document is not part of the serialized
                        // data.
                        faceInfo.F_DrawObjectsDocument = OrderPrintEngine.GetTicketFaceDocument(faceInfo);
                    }
                }
                catch (Exception ex)
                {
                    // A failure in decoding, deserializing or building documents is emailed and
                    // turned into a false result. If it happens inside the loop, outTicketFaceList
                    // still holds the deserialized list.
                    ExceptionUtil.SendExptionEmail(ex, "ProxyPrjPlay", string.Format("ProxyPrjPlay.GetPrjPlayTicketFaceList(F_PrjPlayId:{0})", F_PrjPlayId));
                    isSuccess = false;
                    comment = "反序列化异常:" + ex.Message;
                }
            }
            else
            {
                if (outValue.Keys.Contains("comment")) comment = outValue["comment"].ToString();
            }

            return isSuccess;
        }

        /// <summary>
        /// 获取区域内座位实时状态
        /// </summary>
        /// <param name="areaModel"></param>
        /// <param name="outStateTypeId">1：已锁定；2：已略过；3：已出售</param>
        /// <param name="outSeatIdList"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static bool GetPrjPlayAreaSeatsState(Tb_PrjPlaySeatPicArea areaModel, out int outStateTypeId, out List<int> outSeatIdList, out string comment)
        {
            bool isSuccess = false;
            comment = "";
            outStateTypeId = 0;
            outSeatIdList = new List<int>();
            // Every step, including the gateway call, sits inside this try. A failure after a
            // successful call still returns true, with the exception message as comment.
            try
            {


                StringBuilder HttpPostData = new StringBuilder();
                // The request names both the plan and the area, taken from areaModel.
                HttpPostData.AppendLine("\"productid\": \"" + areaModel.F_PrjPlayId + "\",");
                HttpPostData.AppendLine("\"areaid\": \"" + areaModel.F_Id + "\"");
                Dictionary<string, object> outValue = GateWayClient.ServicesGetBodyDict(HttpPostData.ToString(),
                    "GetProductSeatPicAreaSeatsStateClient", ref isSuccess);
                if (isSuccess)
                {
                    // A single state type applies to all the seat ids returned in this response.
                    outStateTypeId = Convert.ToInt32(outValue["seattype"]);

                    // seatids is a comma-separated list. For example, "12,15,,20" gives 12, 15 and
                    // 20, because empty pieces are skipped.
                    string[] seatidsarr = outValue["seatids"].ToString().Split(',');
                    foreach (string item in seatidsarr)
                    {
                        if (item.Trim().Length > 0)
                        {
                            // A piece that is not a number is emailed and skipped without failing
                            // the call. For example, "12,ab,20" gives 12 and 20.
                            try
                            {
                                outSeatIdList.Add(Convert.ToInt32(item));
                            }
                            catch (Exception ex)
                            {
                                ExceptionUtil.SendExptionEmail(ex,
                                    "ProxyPrjPlay",
                                    string.Format("ProxyPrjPlay.GetPrjPlayAreaSeatsState(areaModel.F_PrjPlayId:{0},areaModel.F_Id:{1})",
                                    areaModel.F_PrjPlayId,
                                    areaModel.F_Id));
                            }
                        }
                    }
                }
                else
                {
                    if (outValue.Keys.Contains("comment")) comment = outValue["comment"].ToString();
                }


            }
            catch (Exception ex)
            {
                comment = ex.Message;
            }
            return isSuccess;
        }

        /// <summary>
        /// 锁定座位
        /// </summary>
        /// <param name="selectSeatList"></param>
        /// <param name="userName"></param>
        /// <param name="outOrderNo"></param>
        /// <param name="outLockMinutes"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static bool PostLockSeat(List<Tb_PrjPlaySeatPicAreaSeat> selectSeatList, string userName, string lockUserNo, out string outOrderNo, out int outLockMinutes, out string comment)
        {
            bool isSuccess = false;
            outOrderNo = "";
            outLockMinutes = 0;
            comment = "";


            // The plan id is taken from the first seat only, so the request assumes all seats
            // share one plan. An empty list sends plan id 0 and empty seat ids.
            int F_PrjPlayId = 0;
            string tmpSeatIds = string.Empty;

            foreach (Tb_PrjPlaySeatPicAreaSeat model in selectSeatList)
            {
                // An empty tmpSeatIds marks the first seat. For example, seats 101, 102 and 105
                // give "101,102,105".
                if (tmpSeatIds.Length > 0)
                {
                    tmpSeatIds += "," + model.F_Id.ToString();
                }
                else
                {
                    tmpSeatIds = model.F_Id.ToString();
                    F_PrjPlayId = model.F_PrjPlayId;
                }
            }

            StringBuilder HttpPostData = new StringBuilder();
            HttpPostData.AppendLine("\"productid\": \"" + F_PrjPlayId + "\",");
            HttpPostData.AppendLine("\"seatids\": \"" + tmpSeatIds + "\",");
            HttpPostData.AppendLine("\"otheruserid\": \"" + userName + "\",");
            HttpPostData.AppendLine("\"lockuserno\": \"" + lockUserNo + "\"");

            // The "LockSeats" operation locks the listed seats for userName and lockUserNo.
            Dictionary<string, object> outValue = GateWayClient.ServicesGetBodyDict(HttpPostData.ToString(), "LockSeats", ref isSuccess);
            if (isSuccess)
            {
                // A transport success still fails unless the status value is 1.
                int outstatus = Convert.ToInt32(outValue["status"]);
                if (outstatus != 1)
                {
                    isSuccess = false;
                }
                // orderno, lockminutes and comment are read whatever the status. Each is required,
                // so a missing key throws even when the lock was refused.
                outOrderNo = outValue["orderno"].ToString();
                outLockMinutes = Convert.ToInt32(outValue["lockminutes"]);
                comment = outValue["comment"].ToString();
            }
            else
            {
                if (outValue.Keys.Contains("comment")) comment = outValue["comment"].ToString();
            }

            return isSuccess;
        }

        /// <summary>
        /// 解锁座位
        /// </summary>
        /// <param name="selectSeatList"></param>
        /// <param name="userName"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static bool PostUnLockSeat(List<Tb_PrjPlaySeatPicAreaSeat> selectSeatList, string userName, string lockUserNo, out string comment)
        {
            bool isSuccess = false;
            comment = "";


            // Seat ids are joined and the plan id taken from the first seat, the same way as in
            // PostLockSeat.
            int F_PrjPlayId = 0;
            string tmpSeatIds = string.Empty;

            foreach (Tb_PrjPlaySeatPicAreaSeat model in selectSeatList)
            {
                if (tmpSeatIds.Length > 0)
                {
                    tmpSeatIds += "," + model.F_Id.ToString();
                }
                else
                {
                    tmpSeatIds = model.F_Id.ToString();
                    F_PrjPlayId = model.F_PrjPlayId;
                }
            }

            StringBuilder HttpPostData = new StringBuilder();
            HttpPostData.AppendLine("\"productid\": \"" + F_PrjPlayId + "\",");
            HttpPostData.AppendLine("\"seatids\": \"" + tmpSeatIds + "\",");
            HttpPostData.AppendLine("\"otheruserid\": \"" + userName + "\",");
            HttpPostData.AppendLine("\"lockuserno\": \"" + lockUserNo + "\"");

            // The "UnLockSeats" operation gets the same body shape as LockSeats.
            Dictionary<string, object> outValue = GateWayClient.ServicesGetBodyDict(HttpPostData.ToString(), "UnLockSeats", ref isSuccess);
            if (isSuccess)
            {
                // As with locking, only a status of 1 counts as success, and comment must be
                // present in the response.
                int outstatus = Convert.ToInt32(outValue["status"]);
                if (outstatus != 1)
                {
                    isSuccess = false;
                }
                comment = outValue["comment"].ToString();
            }
            else
            {
                if (outValue.Keys.Contains("comment")) comment = outValue["comment"].ToString();
            }

            return isSuccess;
        }

        /// <summary>
        /// 演出计划座位的发布
        /// </summary>
        /// <param name="F_PrjPlayId"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static bool PublishSeatInfo(int F_PrjPlayId, out string comment)
        {
            // Called by the area and seat loaders when their JSON file is missing or older than
            // the caller's version date.
            bool isSuccess = false;
            comment = "";
            StringBuilder HttpPostData = new StringBuilder();
            HttpPostData.AppendLine("\"productid\": \"" + F_PrjPlayId + "\"");
            // Only the gateway's success flag is returned. The response body is not read, and
            // comment is always returned empty.
            Dictionary<string, object> outValue = GateWayClient.ServicesGetBodyDict(HttpPostData.ToString(), "PublishSeatInfo", ref isSuccess);

            return isSuccess;
        }

    }
}
