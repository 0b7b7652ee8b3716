/*
 * Talks to the ticket gateway through GateWayClient.ServicesGetBodyDict and turns its dictionary
 * responses into model objects: an order lookup by order number, a query of printable ticket data
 * by code, and a call that reports whether printing by code succeeded. Each call builds a small
 * body of quoted "key": "value" lines, names a gateway service, and receives the parsed response
 * plus a transport success flag passed by ref. On success it opens t3msg, treats only a respCode
 * of "200" as success, and copies each non-null field of data into new model objects. The comment
 * out value comes from the top-level comment key whenever present, whatever the outcome.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using Ticket.GateWayClient;

namespace TELMELIX.Selfhelp.Engine
{
    /// <summary>
    /// 网关报文类
    /// </summary>
    public class T3OrderEngine
    {
        /// <summary>
        /// 获取当前计算机所有mac地址
        /// </summary>
        public static List<string> GetMacsByNetworkInterface()
        {
            // Collects one colon-separated address per interface that is up, not loopback and has
            // a hardware address, in enumeration order. The list is empty when no interface qualifies.
            List<string> macAddressList = new List<string>();
            NetworkInterface[] nets = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in nets)
            {
                bool IsUp = adapter.OperationalStatus == OperationalStatus.Up;
                bool IsLoopback = adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback;
                if (IsUp == true && IsLoopback == false)
                {
                    // GetPhysicalAddress().ToString() yields the bytes as hex digits without
                    // separators; an empty result means the adapter reports no hardware address,
                    // and it is skipped.
                    string mac = adapter.GetPhysicalAddress().ToString();
                    if (mac.Length == 0) { continue; }
                    // Example: "A1B2C3D4E5F6" becomes "A1:B2:C3:D4:E5:F6:" after a colon is
                    // inserted after every two characters, and the next line drops the trailing
                    // colon to give "A1:B2:C3:D4:E5:F6".
                    string newMac = Regex.Replace(mac, ".{2}", "$0:");
                    // Since mac is non-empty here and holds two hex digits per byte, newMac always
                    // ends in a colon to remove.
                    string newMacNoFlag = newMac.Remove(newMac.Length - 1);
                    macAddressList.Add(newMacNoFlag);
                }
            }
            return macAddressList;
        }

        /// <summary>
        /// Overload that sends the first qualifying address from GetMacsByNetworkInterface, in the
        /// order the system enumerates adapters, and uses the literal default only when that list
        /// is empty.
        /// </summary>
        public static T3Order T3GetTicketListByOrderNo(string orderno, out bool isSuccess, out string comment)
        {
            string mac = "C8:94:BB:15:4B:F7";
            List<string> strList = GetMacsByNetworkInterface();
            if (strList.Count > 0)
            {
                mac = strList[0];
            }
            return T3GetTicketListByOrderNo(orderno, mac, out isSuccess, out comment);
        }

        /// <summary>
        /// Sends orderno and mac to the t3getticketlistbyorderno service and returns a T3Order;
        /// isSuccess ends true only when the gateway call succeeded and respCode equals "200",
        /// otherwise the returned order keeps its empty show info and item list.
        /// </summary>
        public static T3Order T3GetTicketListByOrderNo(string orderno, string mac, out bool isSuccess, out string comment)
        {
            //建立返回订单对象集合
            T3Order t3Order = new T3Order();

            isSuccess = false;
            comment = "";
            StringBuilder sb = new StringBuilder();
            // The body is two lines, orderno then mac, with a comma only after the first; this
            // text goes to ServicesGetBodyDict as is.
            sb.AppendLine("\"orderno\": \"" + orderno + "\",");
            sb.AppendLine("\"mac\": \"" + mac + "\"");
            // isSuccess is passed by ref after being set to false, so it first reflects only what
            // the gateway call reports; the response code check below may still turn it back to
            // false.
            Dictionary<string, object> dict = GateWayClient.ServicesGetBodyDict(sb.ToString(), "t3getticketlistbyorderno", ref isSuccess);
            if (isSuccess == true)
            {
                //取得t3msg消息体
                Dictionary<string, object> dictT3msg = (Dictionary<string, object>)dict["t3msg"];
                // respCode is compared as text, so a numeric 200 and the string "200" both pass
                // after ToString.
                string respCode = dictT3msg["respCode"].ToString();
                if (respCode == "200")
                {
                    isSuccess = true;
                    //取得返回的数据
                    Dictionary<string, object> dictData = (Dictionary<string, object>)dictT3msg["data"];

                    //取得订单演出信息
                    Dictionary<string, object> dictShowInfo = (Dictionary<string, object>)dictData["showInfo"];

                    //构建返回的订单对象
                    T3OrderShowInfo os = new T3OrderShowInfo();
                    // data and showInfo are cast to Dictionary<string, object>, and each key is
                    // read with the indexer, so it must be present; a present key with a null
                    // value is skipped and leaves the default.
                    if (dictShowInfo["chgName"] != null) { os.ChgName = dictShowInfo["chgName"].ToString(); }
                    if (dictShowInfo["custName"] != null) { os.CustName = dictShowInfo["custName"].ToString(); }
                    if (dictShowInfo["mobile"] != null) { os.Mobile = dictShowInfo["mobile"].ToString(); }
                    if (dictShowInfo["orderNo"] != null) { os.OrderNo = dictShowInfo["orderNo"].ToString(); }
                    // Convert.ToInt32 accepts a number or numeric text; for example "2" gives 2,
                    // while text that is not a whole number throws FormatException.
                    if (dictShowInfo["printFlag"] != null) { os.PrintFlag = Convert.ToInt32(dictShowInfo["printFlag"]); }
                    if (dictShowInfo["showName"] != null) { os.ShowName = dictShowInfo["showName"].ToString(); }
                    if (dictShowInfo["showTime"] != null) { os.ShowTime = dictShowInfo["showTime"].ToString(); }
                    if (dictShowInfo["tpbj"] != null) { os.Tpbj = Convert.ToInt32(dictShowInfo["tpbj"]); }
                    // showId is the only key checked with ContainsKey first, so responses without
                    // it still parse and ShowId stays empty.
                    if (dictShowInfo.ContainsKey("showId")) { if (dictShowInfo["showId"] != null) { os.ShowId = dictShowInfo["showId"].ToString(); } }
                    t3Order.OrderShowInfo = os;

                    //取得订单列表
                    ArrayList arrOrderList = (ArrayList)dictData["orderList"];
                    List<T3OrderItem> orderItemList = new List<T3OrderItem>();
                    //循环并取出数据
                    foreach (object objItem in arrOrderList)
                    {
                        Dictionary<string, object> dictOrderItem = new Dictionary<string, object>();
                        //转换类型
                        dictOrderItem = (Dictionary<string, object>)objItem;
                        T3OrderItem orderItem = new T3OrderItem();
                        if (dictOrderItem["areaName"] != null) { orderItem.AreaName = dictOrderItem["areaName"].ToString(); }
                        if (dictOrderItem["checkNum"] != null) { orderItem.CheckNum = Convert.ToInt32(dictOrderItem["checkNum"]); }
                        if (dictOrderItem["detailNo"] != null) { orderItem.DetailNo = dictOrderItem["detailNo"].ToString(); }
                        if (dictOrderItem["orderNo"] != null) { orderItem.OrderNo = dictOrderItem["orderNo"].ToString(); }
                        // Price is converted to decimal, CheckNum and PrintFlag go through
                        // Convert.ToInt32 like the show-level flags, and the remaining fields stay
                        // text.
                        if (dictOrderItem["price"] != null) { orderItem.Price = Convert.ToDecimal(dictOrderItem["price"]); }
                        if (dictOrderItem["printFlag"] != null) { orderItem.PrintFlag = Convert.ToInt32(dictOrderItem["printFlag"]); }
                        if (dictOrderItem["printTime"] != null) { orderItem.PrintTime = dictOrderItem["printTime"].ToString(); }
                        if (dictOrderItem["rowName"] != null) { orderItem.RowName = dictOrderItem["rowName"].ToString(); }
                        if (dictOrderItem["seatName"] != null) { orderItem.SeatName = dictOrderItem["seatName"].ToString(); }
                        if (dictOrderItem["status"] != null) { orderItem.Status = dictOrderItem["status"].ToString(); }

                        orderItemList.Add(orderItem);
                    }
                    t3Order.OrderItemList = orderItemList;

                }
                else
                {
                    // A non-200 code leaves the order empty and reports failure; the code itself
                    // is not passed back to the caller.
                    isSuccess = false;
                }
            }

            // Read after the success branch, so a gateway-supplied comment reaches the caller even
            // when isSuccess is false.
            if (dict.Keys.Contains("comment")) comment = dict["comment"].ToString();

            return t3Order;
        }

        /// <summary>
        /// Sends code to t3getcodeprintqueryticket and builds a T3OrderPrint from data.commonInfo,
        /// one T3OrderCommonInfo per entry, and data.ticketInfo, one T3TicketInfo with its layout
        /// formats and printable values; success follows the same rule as the order lookup.
        /// </summary>
        public static T3OrderPrint T3GetCodePrintQueryTicket(string code, out bool isSuccess, out string comment)
        {
            //建立返回订单对象集合
            T3OrderPrint t3OrderPrint = new T3OrderPrint();

            isSuccess = false;
            comment = "";
            StringBuilder sb = new StringBuilder();
            // The body is a single "code" line with no trailing comma.
            sb.AppendLine("\"code\": \"" + code + "\"");
            Dictionary<string, object> dict = GateWayClient.ServicesGetBodyDict(sb.ToString(), "t3getcodeprintqueryticket", ref isSuccess);
            if (isSuccess == true)
            {
                //取得t3msg消息体
                Dictionary<string, object> dictT3msg = (Dictionary<string, object>)dict["t3msg"];
                string respCode = dictT3msg["respCode"].ToString();
                if (respCode == "200")
                {
                    isSuccess = true;
                    //取得返回的数据
                    Dictionary<string, object> dictData = (Dictionary<string, object>)dictT3msg["data"];

                    //取得通用信息和票信息对象
                    ArrayList arrCommonInfo = (ArrayList)dictData["commonInfo"];
                    // commonInfo must be an array of dictionaries; entries are appended in
                    // response order, and an empty array leaves the list without additions.
                    foreach (object objCommonInfo in arrCommonInfo)
                    {
                        Dictionary<string, object> dictItem = new Dictionary<string,object>();
                        dictItem = (Dictionary<string, object>)objCommonInfo;
                        T3OrderCommonInfo commonInfo = new T3OrderCommonInfo();
                        //请遍历所有属性，有则赋值，此步为属性复制
                        if (dictItem["chc_mc"] != null) { commonInfo.Chc_mc = dictItem["chc_mc"].ToString(); }
                        if (dictItem["chg_dz"] != null) { commonInfo.Chg_dz = dictItem["chg_dz"].ToString(); }
                        if (dictItem["chg_mc"] != null) { commonInfo.Chg_mc = dictItem["chg_mc"].ToString(); }
                        if (dictItem["cur_date"] != null) { commonInfo.Cur_date = dictItem["cur_date"].ToString(); }
                        if (dictItem["date"] != null) { commonInfo.Date = dictItem["date"].ToString(); }
                        if (dictItem["jg_id"] != null) { commonInfo.Jg_id = dictItem["jg_id"].ToString(); }
                        if (dictItem["kh_mc"] != null) { commonInfo.Kh_mc = dictItem["kh_mc"].ToString(); }
                        if (dictItem["orderId"] != null) { commonInfo.OrderId = dictItem["orderId"].ToString(); }
                        if (dictItem["showKey"] != null) { commonInfo.ShowKey = dictItem["showKey"].ToString(); }
                        if (dictItem["showNo"] != null) { commonInfo.ShowNo = dictItem["showNo"].ToString(); }
                        if (dictItem["shp_jg"] != null) { commonInfo.Shp_jg = dictItem["shp_jg"].ToString(); }
                        if (dictItem["tax_num"] != null) { commonInfo.Tax_num = dictItem["tax_num"].ToString(); }
                        if (dictItem["zj_bh"] != null) { commonInfo.Zj_bh = dictItem["zj_bh"].ToString(); }
                        if (dictItem["zj_lx"] != null) { commonInfo.Zj_lx = dictItem["zj_lx"].ToString(); }
                        if (dictItem["zjNo"] != null) { commonInfo.ZjNo = dictItem["zjNo"].ToString(); }

                        t3OrderPrint.T3OrderCommonInfoList.Add(commonInfo);
                    }

                    //取得票信息
                    Dictionary<string, object> dictT3TicketInfo = (Dictionary<string, object>)dictData["ticketInfo"];
                    T3TicketInfo t3TicketInfo = new T3TicketInfo();
                    //请遍历所有属性，有则赋值，此步为属性复制
                    if (dictT3TicketInfo["direction"] != null) { t3TicketInfo.Direction = dictT3TicketInfo["direction"].ToString(); }
                    if (dictT3TicketInfo["pmBackId"] != null) { t3TicketInfo.PmBackId = dictT3TicketInfo["pmBackId"].ToString(); }
                    if (dictT3TicketInfo["pmId"] != null) { t3TicketInfo.PmId = dictT3TicketInfo["pmId"].ToString(); }
                    if (dictT3TicketInfo["pmName"] != null) { t3TicketInfo.PmName = dictT3TicketInfo["pmName"].ToString(); }
                    if (dictT3TicketInfo["printSize"] != null) { t3TicketInfo.PrintSize = dictT3TicketInfo["printSize"].ToString(); }

                    //取得票据格式数据
                    ArrayList arrFormats = (ArrayList)dictT3TicketInfo["feildFormats"];
                    foreach (object objFormats in arrFormats)
                    {
                        Dictionary<string, object> dictItem = new Dictionary<string, object>();
                        dictItem = (Dictionary<string, object>)objFormats;
                        T3TicketInfoFeildFormats feildFormats = new T3TicketInfoFeildFormats();
                        //请遍历所有属性，有则赋值，此步为属性复制
                        if (dictItem["align"] != null) { feildFormats.Align = dictItem["align"].ToString(); }
                        if (dictItem["bold"] != null) { feildFormats.Bold = dictItem["bold"].ToString(); }
                        if (dictItem["codebar"] != null) { feildFormats.Codebar = dictItem["codebar"].ToString(); }
                        if (dictItem["coordinatex"] != null) { feildFormats.Coordinatex = dictItem["coordinatex"].ToString(); }
                        if (dictItem["coordinatey"] != null) { feildFormats.Coordinatey = dictItem["coordinatey"].ToString(); }
                        if (dictItem["dataId"] != null) { feildFormats.DataId = dictItem["dataId"].ToString(); }
                        if (dictItem["dataName"] != null) { feildFormats.DataName = dictItem["dataName"].ToString(); }
                        if (dictItem["dataType"] != null) { feildFormats.DataType = dictItem["dataType"].ToString(); }
                        if (dictItem["fieldId"] != null) { feildFormats.FieldId = dictItem["fieldId"].ToString(); }
                        if (dictItem["font"] != null) { feildFormats.Font = dictItem["font"].ToString(); }
                        if (dictItem["fontSize"] != null) { feildFormats.FontSize = dictItem["fontSize"].ToString(); }
                        if (dictItem["height"] != null) { feildFormats.Height = dictItem["height"].ToString(); }
                        if (dictItem["imgPath"] != null) { feildFormats.ImgPath = dictItem["imgPath"].ToString(); }
                        if (dictItem["linePosition"] != null) { feildFormats.LinePosition = dictItem["linePosition"].ToString(); }
                        if (dictItem["noPrint"] != null) { feildFormats.NoPrint = dictItem["noPrint"].ToString(); }
                        if (dictItem["showId"] != null) { feildFormats.ShowId = dictItem["showId"].ToString(); }
                        if (dictItem["text"] != null) { feildFormats.Text = dictItem["text"].ToString(); }
                        if (dictItem["width"] != null) { feildFormats.Width = dictItem["width"].ToString(); }

                        t3TicketInfo.FeildFormats.Add(feildFormats);
                    }

                    //取得票面信息数据
                    ArrayList arrFormatsInfo = (ArrayList)dictT3TicketInfo["feildInfos"];
                    // Each feildInfos entry becomes one T3TicketInfoFeildInfo; only price is
                    // converted, with Convert.ToDecimal, and every other value is copied as text.
                    foreach (object objFormatsInfo in arrFormatsInfo)
                    {
                        Dictionary<string, object> dictItem = new Dictionary<string, object>();
                        dictItem = (Dictionary<string, object>)objFormatsInfo;
                        T3TicketInfoFeildInfo feildInfos = new T3TicketInfoFeildInfo();
                        //请遍历所有属性，有则赋值，此步为属性复制
                        if (dictItem["checkBar"] != null) { feildInfos.CheckBar = dictItem["checkBar"].ToString(); }
                        if (dictItem["fq_mc"] != null) { feildInfos.Fq_mc = dictItem["fq_mc"].ToString(); }
                        if (dictItem["fq_ms"] != null) { feildInfos.Fq_ms = dictItem["fq_ms"].ToString(); }
                        if (dictItem["kzsx1_mc"] != null) { feildInfos.Kzsx1_mc = dictItem["kzsx1_mc"].ToString(); }
                        if (dictItem["kzsx2_mc"] != null) { feildInfos.Kzsx2_mc = dictItem["kzsx2_mc"].ToString(); }
                        if (dictItem["pai_mc"] != null) { feildInfos.Pai_mc = dictItem["pai_mc"].ToString(); }
                        if (dictItem["pmFlg"] != null) { feildInfos.PmFlg = dictItem["pmFlg"].ToString(); }
                        if (dictItem["price"] != null) { feildInfos.Price = Convert.ToDecimal(dictItem["price"]); }
                        if (dictItem["qrCode"] != null) { feildInfos.QrCode = dictItem["qrCode"].ToString(); }
                        if (dictItem["sd"] != null) { feildInfos.Sd = dictItem["sd"].ToString(); }
                        if (dictItem["vip"] != null) { feildInfos.Vip = dictItem["vip"].ToString(); }
                        if (dictItem["zpzt"] != null) { feildInfos.Zpzt = dictItem["zpzt"].ToString(); }
                        if (dictItem["zw_mc"] != null) { feildInfos.Zw_mc = dictItem["zw_mc"].ToString(); }
                        if (dictItem["zw_qc"] != null) { feildInfos.Zw_qc = dictItem["zw_qc"].ToString(); }

                       

                        t3TicketInfo.FeildInfos.Add(feildInfos);
                    }

                    // Assigned only on the "200" path, after both lists are filled.
                    t3OrderPrint.T3TicketInfo = t3TicketInfo;

                }
                else
                {
                    isSuccess = false;
                }
            }

            if (dict.Keys.Contains("comment")) comment = dict["comment"].ToString();

            return t3OrderPrint;
        }

        /// <summary>
        /// Sends code to t3getcodeprintticket and returns only the outcome: true when the gateway
        /// call succeeded and respCode is "200". No data beyond comment is read; the ticket layout
        /// and values come from T3GetCodePrintQueryTicket, which takes the same code.
        /// </summary>
        public static bool T3GetCodePrintTicket(string code, out string comment)
        {
            bool isSuccess = false;

            comment = "";
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\"code\": \"" + code + "\"");
            Dictionary<string, object> dict = GateWayClient.ServicesGetBodyDict(sb.ToString(), "t3getcodeprintticket", ref isSuccess);
            if (isSuccess == true)
            {
                //取得t3msg消息体
                Dictionary<string, object> dictT3msg = (Dictionary<string, object>)dict["t3msg"];
                string respCode = dictT3msg["respCode"].ToString();
                if (respCode == "200")
                {
                    isSuccess = true;
                }
                else
                {
                    isSuccess = false;
                }
            }

            // As in the other calls, comment is copied whatever the outcome.
            if (dict.Keys.Contains("comment")) comment = dict["comment"].ToString();

            return isSuccess;
        }
    }
}
