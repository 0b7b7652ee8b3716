/*
 * Wraps order operations on a remote gateway as static calls. Each method writes its inputs into a
 * JSON body, sends it under an operation name through GateWayClient, and maps the reply dictionary
 * onto order models, a result value and an out comment. The order-query and local booking calls
 * use ServicesGetBodyDict. The web booking, payment, wallet, cancel and lookup calls use
 * ServicesWebGetBodyDict. No state is shared between calls. A booking is created first, then paid
 * or cancelled with the id or order number that the booking call returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.ComponentModel;

using Order.WebProxy;
using Ticket.GateWayClient;
using Order.Model;
using Order.Utils;
using PrjPlay.Model;

namespace AlvaTor.Client.Proxy
{
    public static class ProxyOrder
    {
        /// <summary>
        /// Escapes a value so it can sit between the double quotes of a hand-built JSON string. A
        /// null or empty value comes back unchanged, and string concatenation turns null into
        /// nothing, so the member ends up as "". For example, a"b followed by a newline becomes
        /// a\"b\n.
        /// </summary>
        private static string JsonEscape(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ' || c == '\u2028' || c == '\u2029')
                            sb.AppendFormat("\\u{0:x4}", (int)c);
                        else
                            sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        #region 订单业务

        #region 订单查询

        /// <summary>
        /// Runs a paged order search and returns one page of orders. The out lists receive the
        /// related play and sale-policy records that come back with the page. Every filter goes to
        /// the server as a string. The paging values are changed before they are sent.
        /// </summary>
        public static List<Tb_Order> GetOrderList(string F_PrjPlayId, string F_SalePolicyId, string F_OrderNo, string OrderBarCode,
            string OItemF_Id, string OItemBarCode,
            string OrderCName, string OrderMoble, string OrderCardNumber, string OrderAddress, string OrderDesc,
            string F_SaleOrganId, string F_TypeID, string F_StateId, string F_ClinetLevelId,
            string F_SaleDateStart, string F_SaleDateEnd, string F_SaleUser,
            string F_BookDateStart, string F_BookDateEnd, string F_BookUser,
            string F_PrintDateStart, string F_PrintDateEnd, string F_PrintUser, string F_Pay_status,
            int CurrentPageIndex, int PageSize,
            out int RecordCount, out bool isSuccess, out string comment, out List<Tb_PrjPlay> outPrjPlayList, out List<Tb_PrjPlaySalePolicy> outPolicyList)
        {
            // The outs and the result start empty, so a failed call still hands back non-null
            // lists, zero records and success false.
            isSuccess = false;
            RecordCount = 0;
            comment = "";
            outPrjPlayList = new List<Tb_PrjPlay>();
            outPolicyList = new List<Tb_PrjPlaySalePolicy>();
            List<Tb_Order> orderList = new List<Tb_Order>();
            StringBuilder sbJson = new StringBuilder();

            // Each line is one member of a JSON object with no enclosing braces. Every member
            // except the last ends with a comma.
            sbJson.AppendLine("\"F_PrjPlayId\": \"" + JsonEscape(F_PrjPlayId) + "\",");
            sbJson.AppendLine("\"F_SalePolicyId\": \"" + JsonEscape(F_SalePolicyId) + "\",");
            sbJson.AppendLine("\"F_OrderNo\": \"" + JsonEscape(F_OrderNo) + "\",");
            sbJson.AppendLine("\"OrderBarCode\": \"" + JsonEscape(OrderBarCode) + "\",");
            sbJson.AppendLine("\"OItemF_Id\": \"" + JsonEscape(OItemF_Id) + "\",");
            sbJson.AppendLine("\"OItemBarCode\": \"" + JsonEscape(OItemBarCode) + "\",");
            sbJson.AppendLine("\"OrderCName\": \"" + JsonEscape(OrderCName) + "\",");
            sbJson.AppendLine("\"OrderMoble\": \"" + JsonEscape(OrderMoble) + "\",");
            sbJson.AppendLine("\"OrderCardNumber\": \"" + JsonEscape(OrderCardNumber) + "\",");
            sbJson.AppendLine("\"OrderAddress\": \"" + JsonEscape(OrderAddress) + "\",");
            sbJson.AppendLine("\"OrderDesc\": \"" + JsonEscape(OrderDesc) + "\",");
            sbJson.AppendLine("\"F_SaleOrganId\": \"" + JsonEscape(F_SaleOrganId) + "\",");
            sbJson.AppendLine("\"F_TypeID\": \"" + JsonEscape(F_TypeID) + "\",");
            sbJson.AppendLine("\"F_StateId\": \"" + JsonEscape(F_StateId) + "\",");
            sbJson.AppendLine("\"F_ClinetLevelId\": \"" + JsonEscape(F_ClinetLevelId) + "\",");
            sbJson.AppendLine("\"F_SaleDateStart\": \"" + JsonEscape(F_SaleDateStart) + "\",");
            sbJson.AppendLine("\"F_SaleDateEnd\": \"" + JsonEscape(F_SaleDateEnd) + "\",");
            sbJson.AppendLine("\"F_SaleUser\": \"" + JsonEscape(F_SaleUser) + "\",");
            sbJson.AppendLine("\"F_BookDateStart\": \"" + JsonEscape(F_BookDateStart) + "\",");
            sbJson.AppendLine("\"F_BookDateEnd\": \"" + JsonEscape(F_BookDateEnd) + "\",");
            sbJson.AppendLine("\"F_BookUser\": \"" + JsonEscape(F_BookUser) + "\",");
            sbJson.AppendLine("\"F_PrintDateStart\": \"" + JsonEscape(F_PrintDateStart) + "\",");
            sbJson.AppendLine("\"F_PrintDateEnd\": \"" + JsonEscape(F_PrintDateEnd) + "\",");
            sbJson.AppendLine("\"F_PrintUser\": \"" + JsonEscape(F_PrintUser) + "\",");
            sbJson.AppendLine("\"F_Pay_status\": \"" + JsonEscape(F_Pay_status) + "\",");
            // The caller's page index is zero-based and the request's page number is one-based, so
            // index 0 goes out as "1" and index 2 as "3".
            sbJson.AppendLine("\"currentpage\": \"" + (CurrentPageIndex + 1).ToString() + "\",");
            // pagesize is the last member and has no trailing comma, which keeps the member list
            // valid.
            sbJson.AppendLine("\"pagesize\": \"" + PageSize + "\"");

            // The gateway sets isSuccess through the ref parameter. The failure branch below still
            // reads resultDict, so this code relies on the gateway returning a dictionary even
            // when the call fails.
            Dictionary<string, object> resultDict = GateWayClient.ServicesGetBodyDict(sbJson.ToString(), "GetOrderList", ref isSuccess);


            if (isSuccess)
            {
                // totalcount is the number of matches across all pages. It is not the size of
                // orderlist, which holds only the requested page.
                ArrayList orderlistarr = (ArrayList)resultDict["orderlist"];
                RecordCount = Convert.ToInt32(resultDict["totalcount"]);
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();

                // Each entry is cast to a string-keyed dictionary and copied field by field into a
                // new Tb_Order. Every key read here must be present, otherwise
                // KeyNotFoundException is thrown. A null value in a text field throws on ToString.
                // Convert turns a null numeric or date value into 0 or DateTime.MinValue.
                foreach (object orderlist in orderlistarr)
                {
                    Dictionary<string, object> orderlistdic = new Dictionary<string, object>();
                    orderlistdic = (Dictionary<string, object>)orderlist;
                    Tb_Order order = new Tb_Order();
                    order.F_Address = orderlistdic["F_Address"].ToString();
                    order.F_Addressee = orderlistdic["F_Addressee"].ToString();
                    order.F_AmountMoney = Convert.ToDecimal(orderlistdic["F_AmountMoney"]);
                    order.F_BarCode = orderlistdic["F_BarCode"].ToString();
                    order.F_BespeakDate = Convert.ToDateTime(orderlistdic["F_BespeakDate"]);
                    order.F_BookDate = Convert.ToDateTime(orderlistdic["F_BookDate"]);
                    order.F_BookEndDate = Convert.ToDateTime(orderlistdic["F_BookEndDate"]);
                    order.F_BookOrganId = Convert.ToInt32(orderlistdic["F_BookOrganId"]);
                    order.F_BookUser = orderlistdic["F_BookUser"].ToString();
                    order.F_CardNumber = orderlistdic["F_CardNumber"].ToString();
                    order.F_CardType = Convert.ToByte(orderlistdic["F_CardType"]);
                    order.F_ClientPhysicalMediaId = Convert.ToInt32(orderlistdic["F_ClientPhysicalMediaId"]);
                    order.F_ClinetLevelId = Convert.ToByte(orderlistdic["F_ClinetLevelId"]);
                    order.F_ClinetName = orderlistdic["F_ClinetName"].ToString();
                    order.F_ClinetUser = orderlistdic["F_ClinetUser"].ToString();
                    order.F_CName = orderlistdic["F_CName"].ToString();
                    order.F_DeliveryId = Convert.ToByte(orderlistdic["F_DeliveryId"]);
                    order.F_Desc = orderlistdic["F_Desc"].ToString();
                    order.F_Discount = Convert.ToDecimal(orderlistdic["F_Discount"]);
                    order.F_Email = orderlistdic["F_Email"].ToString();
                    order.F_ExpressId = Convert.ToByte(orderlistdic["F_ExpressId"]);
                    order.F_ExpressMoney = Convert.ToDecimal(orderlistdic["F_ExpressMoney"]);
                    order.F_ExpressNo = orderlistdic["F_ExpressNo"].ToString();
                    order.F_FreeDomInput = orderlistdic["F_FreeDomInput"].ToString();
                    order.F_Id = Convert.ToInt32(orderlistdic["F_Id"]);
                    order.F_InvoiceContentId = Convert.ToByte(orderlistdic["F_InvoiceContentId"]);
                    order.F_InvoiceTitle = orderlistdic["F_InvoiceTitle"].ToString();
                    order.F_IsBespeak = Convert.ToBoolean(orderlistdic["F_IsBespeak"]);
                    order.F_IsMix = Convert.ToBoolean(orderlistdic["F_IsMix"]);
                    order.F_IsOtherTicketCode = Convert.ToBoolean(orderlistdic["F_IsOtherTicketCode"]);
                    order.F_IsSplitPrintUnionTicket = Convert.ToBoolean(orderlistdic["F_IsSplitPrintUnionTicket"]);
                    order.F_IsUnionAtuoAccounts = Convert.ToBoolean(orderlistdic["F_IsUnionAtuoAccounts"]);
                    order.F_IsUnionTicket = Convert.ToBoolean(orderlistdic["F_IsUnionTicket"]);
                    order.F_Mobile = orderlistdic["F_Mobile"].ToString();
                    order.F_OrderNo = orderlistdic["F_OrderNo"].ToString();
                    order.F_PaymentId = Convert.ToByte(orderlistdic["F_PaymentId"]);
                    order.F_Phone = orderlistdic["F_Phone"].ToString();
                    order.F_PId = Convert.ToInt32(orderlistdic["F_PId"]);
                    order.F_PostCode = orderlistdic["F_PostCode"].ToString();
                    order.F_PrepaidMoney = Convert.ToDecimal(orderlistdic["F_PrepaidMoney"]);
                    order.F_PringTypeId = Convert.ToByte(orderlistdic["F_PringTypeId"]);
                    order.F_PrintDate = Convert.ToDateTime(orderlistdic["F_PrintDate"]);
                    order.F_PrintOrganId = Convert.ToInt32(orderlistdic["F_PrintOrganId"]);
                    order.F_PrintUser = orderlistdic["F_PrintUser"].ToString();
                    order.F_PrjPlayFaceId = Convert.ToInt32(orderlistdic["F_PrjPlayFaceId"]);
                    order.F_PrjPlayId = Convert.ToInt32(orderlistdic["F_PrjPlayId"]);
                    order.F_RealMoney = Convert.ToDecimal(orderlistdic["F_RealMoney"]);
                    order.F_SaleDate = Convert.ToDateTime(orderlistdic["F_SaleDate"]);
                    order.F_SaleOrganId = Convert.ToInt32(orderlistdic["F_SaleOrganId"]);
                    order.F_SalePolicyId = Convert.ToInt32(orderlistdic["F_SalePolicyId"]);
                    order.F_SaleStateId = Convert.ToByte(orderlistdic["F_SaleStateId"]);
                    order.F_SaleTypeId = Convert.ToByte(orderlistdic["F_SaleTypeId"]);
                    order.F_SaleUser = orderlistdic["F_SaleUser"].ToString();
                    order.F_Source = orderlistdic["F_Source"].ToString();
                    order.F_SourceCode = orderlistdic["F_SourceCode"].ToString();
                    order.F_SourcePercentage = Convert.ToDecimal(orderlistdic["F_SourcePercentage"]);
                    order.F_SourcePercentageStateDate = Convert.ToDateTime(orderlistdic["F_SourcePercentageStateDate"]);
                    order.F_SourcePercentageStateID = Convert.ToByte(orderlistdic["F_SourcePercentageStateID"]);
                    order.F_StateId = Convert.ToByte(orderlistdic["F_StateId"]);
                    order.F_TicketTypeId = Convert.ToByte(orderlistdic["F_TicketTypeId"]);
                    order.F_TotalCount = Convert.ToInt32(orderlistdic["F_TotalCount"]);
                    order.F_TotalMoney = Convert.ToDecimal(orderlistdic["F_TotalMoney"]);
                    order.F_TotalSaleMoney = Convert.ToDecimal(orderlistdic["F_TotalSaleMoney"]);
                    order.F_TwoDimensionalCode = orderlistdic["F_TwoDimensionalCode"].ToString();
                    order.F_TypeID = Convert.ToByte(orderlistdic["F_TypeID"]);
                    order.F_UseAdvance = Convert.ToDecimal(orderlistdic["F_UseAdvance"]);
                    order.F_Taxpayerno = orderlistdic["F_Taxpayerno"].ToString();

                    order.F_Email = orderlistdic["F_Email"].ToString();

                    order.F_Pay_status = Convert.ToByte(orderlistdic["F_Pay_status"]);
                    orderList.Add(order);
                }

                // The play and policy records are turned into models by the ProxyPrjPlay helpers.
                // Both arrays must exist in a successful reply, because the casts and the loops
                // index them directly.
                ArrayList prjpalyinfoArr = (ArrayList)resultDict["prjpalyinfo"];
                foreach (object prjpalyinfo in prjpalyinfoArr)
                {
                    outPrjPlayList.Add(ProxyPrjPlay.GetPrjPlayModelFromDict((Dictionary<string, object>)prjpalyinfo));
                }
                ArrayList prjpalypolicyArr = (ArrayList)resultDict["prjpalypolicy"];
                foreach (object prjpalypolicy in prjpalypolicyArr)
                {
                    outPolicyList.Add(ProxyPrjPlay.GetPolicyModelFromDict((Dictionary<string, object>)prjpalypolicy));
                }

            }
            else
            {
                // On failure the server's comment, if there is one, is the only output. The order
                // list stays empty.
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }

            return orderList;
        }

        /// <summary>
        /// Fetches the ticket lines of one order by its order number. Each entry of the orderitems
        /// array becomes one Tb_OrderItem. On failure the list is empty and comment carries the
        /// server message, if any.
        /// </summary>
        public static List<Tb_OrderItem> GetOrderItemList(string F_OrderNo,
            out bool isSuccess, out string comment)
        {
            isSuccess = false;
            comment = "";
            List<Tb_OrderItem> orderitemList = new List<Tb_OrderItem>();
            StringBuilder sbJson = new StringBuilder();

            // The body has a single member, so it takes no comma.
            sbJson.AppendLine("\"orderno\": \"" + JsonEscape(F_OrderNo) + "\"");


            Dictionary<string, object> resultDict = GateWayClient.ServicesGetBodyDict(sbJson.ToString(), "GetOrderItemList", ref isSuccess);


            if (isSuccess)
            {
                ArrayList orderlistarr = (ArrayList)resultDict["orderitems"];
                foreach (object orderlist in orderlistarr)
                {
                    Dictionary<string, object> orderlistdic = new Dictionary<string, object>();
                    orderlistdic = (Dictionary<string, object>)orderlist;
                    Tb_OrderItem item = new Tb_OrderItem();

                    // The server's F_Id is read as a 64-bit value into F_Id64.
                    item.F_Id64 = Convert.ToInt64(orderlistdic["F_Id"]);
                    item.F_BarCode = orderlistdic["F_BarCode"].ToString();
                    item.F_CheckAllowCount = Convert.ToInt32(orderlistdic["F_CheckAllowCount"]);
                    item.F_CheckCount = Convert.ToInt32(orderlistdic["F_CheckCount"]);
                    item.F_CheckSingleEquipmentCount = Convert.ToInt32(orderlistdic["F_CheckSingleEquipmentCount"]);
                    item.F_CheckTime = Convert.ToInt32(orderlistdic["F_CheckTime"]);
                    item.F_CheckTimeEnd = Convert.ToDateTime(orderlistdic["F_CheckTimeEnd"]);
                    item.F_CheckTimeStart = Convert.ToDateTime(orderlistdic["F_CheckTimeStart"]);
                    item.F_ClinetUser = orderlistdic["F_ClinetUser"].ToString();
                    item.F_Count = Convert.ToInt32(orderlistdic["F_Count"]);
                    item.F_EditDate = Convert.ToDateTime(orderlistdic["F_EditDate"]);
                    item.F_IsBespeak = Convert.ToBoolean(orderlistdic["F_IsBespeak"]);
                    item.F_NetPrice = Convert.ToDecimal(orderlistdic["F_NetPrice"]);
                    item.F_PriceId = Convert.ToInt32(orderlistdic["F_PriceId"]);
                    item.F_PrintDate = Convert.ToDateTime(orderlistdic["F_PrintDate"]);
                    // Convert.ToInt32 throws FormatException on an empty string. An empty print
                    // organ is therefore skipped, and the item keeps its default F_PrintOrganId.
                    if (orderlistdic["F_PrintOrganId"].ToString().Length > 0)
                    {
                        item.F_PrintOrganId = Convert.ToInt32(orderlistdic["F_PrintOrganId"]);
                    }
                    item.F_PrintUser = orderlistdic["F_PrintUser"].ToString();
                    item.F_PrjPlayFaceId = Convert.ToInt32(orderlistdic["F_PrjPlayFaceId"]);
                    item.F_PrjPlayId = Convert.ToInt32(orderlistdic["F_PrjPlayId"]);
                    item.F_PrjPlaySeatId = Convert.ToInt32(orderlistdic["F_PrjPlaySeatId"]);
                    item.F_SaleMoney = Convert.ToDecimal(orderlistdic["F_SaleMoney"]);
                    item.F_SalePolicyId = Convert.ToInt32(orderlistdic["F_SalePolicyId"]);
                    item.F_Seat = Convert.ToInt32(orderlistdic["F_Seat"]);
                    item.F_StateId = Convert.ToByte(orderlistdic["F_StateId"]);
                    item.F_TicketTypeId = Convert.ToByte(orderlistdic["F_TicketTypeId"]);
                    item.F_TwoDimensionalCode = orderlistdic["F_TwoDimensionalCode"].ToString();
                    item.F_TxaNo = orderlistdic["F_TxaNo"].ToString();
                    item.OrderPrintNo = Convert.ToInt32(orderlistdic["OrderPrintNo"]);

                    orderitemList.Add(item);
                }
            }
            else
            {
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }
            return orderitemList;
        }

        /// <summary>
        /// Asks the server for an order number. A number built from the clock is both the value
        /// sent and the fallback result when the call fails.
        /// </summary>
        public static int GetOrderMinNo(out bool isSuccess, out string comment)
        {
            // Month, seconds and milliseconds give seven digits. For month 11, second 42 and
            // millisecond 305 the string is "1142305", which is 1142305. The largest value,
            // 1259999, fits easily in an int.
            int orderNo = Convert.ToInt32(DateTime.Now.ToString("MMssfff"));
            isSuccess = false;
            comment = "";
            List<Tb_OrderItem> orderitemList = new List<Tb_OrderItem>();
            StringBuilder sbJson = new StringBuilder();

            sbJson.AppendLine("\"orderno\": \"" + orderNo + "\"");


            // The value sent is the local clock-based number. comment is filled only when the call
            // fails.
            Dictionary<string, object> resultDict = GateWayClient.ServicesGetBodyDict(sbJson.ToString(), "GetOrderMinNo", ref isSuccess);

            if (isSuccess)
            {
                // On success the server's orderno replaces the local value. On failure the
                // clock-based number is returned unchanged.
                orderNo = Convert.ToInt32(resultDict["orderno"]);
            }
            else
            {
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }
            return orderNo;
        }

        #endregion

        #region 新代订流程接口

        private static void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Starts the booking on a BackgroundWorker thread and returns at once. The result is
        /// always true, whatever the booking does. The web order id, number and comment from the
        /// worker are dropped, because the two-out overload below discards them.
        /// </summary>
        public static Boolean BookWebOrderBeforePay_BackgroundWoker(Tb_Order mOrder, CompositMemberInfo currentComMemberInfo, Boolean isOItemSalePolicy)
        {
            using (BackgroundWorker bw = new BackgroundWorker())
            {
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                bw.DoWork += (o, ea) =>
                    {
                        ProxyOrder.BookWebOrderBeforePay(mOrder, currentComMemberInfo, isOItemSalePolicy);
                    };
                // RunWorkerAsync queues DoWork and returns at once. The using block then disposes
                // the worker while the booking may still be running.
                bw.RunWorkerAsync();
            }
            return (true);

        }

        /// <summary>
        /// 新代订单生成接口
        /// </summary>
        public static Boolean BookWebOrderBeforePay(Tb_Order mOrder, CompositMemberInfo currentComMemberInfo, Boolean isOItemSalePolicy)
        {
            // Calls the full overload and discards the web order id, number and comment, so
            // callers see only the success flag.
            int webOrderId;
            string webOrderNo;
            string comment;
            return BookWebOrderBeforePay(mOrder, currentComMemberInfo, isOItemSalePolicy, out webOrderId, out webOrderNo, out comment);
        }

        /// <summary>
        /// 新代订单生成接口
        /// </summary>
        public static Boolean BookWebOrderBeforePay(Tb_Order mOrder, CompositMemberInfo currentComMemberInfo, Boolean isOItemSalePolicy, out int webOrderId, out string webOrderNo, out string comment)
        {
            // Books the member's selected seats as web orders. When per-policy mode is on and
            // seats were chosen with policy configs, it books one sub-order per policy group.
            // Otherwise it books the whole order in one call. The lock user is the member name,
            // and the other-user id sent is always empty.
            webOrderId = 0;
            webOrderNo = "";
            comment = "";

            string lockUserNo = currentComMemberInfo.member.F_MemberName;
            string otherUserId = "";
            int othersystemcodeid = 1;
            Boolean success = false;
            string returnWebOrderNo = "";
            string returnStrComment = "";

            // Groups the selected seat configs by policy code, member-card flag and card type.
            // Each group records its seat count, face-money total and policy sale-money total. For
            // example, seats A and B under policy 5 and seat C under policy 7 give two groups: 5
            // with count 2, and 7 with count 1. The query is deferred, so Count() and the foreach
            // each evaluate it again.
            var countModelList =
                   from p in currentComMemberInfo.selectedSeatSaleWebPolicyConfigList
                   group p by new
                   {
                       p.F_PolicyCodeId,
                       p.F_IsMemberCardPolicy,
                       p.F_MemberCardTypeId
                   }
                       into groupedTable
                       select new
                       {
                           F_PolicyCodeId = groupedTable.Key.F_PolicyCodeId,
                           F_IsMemberCardPolicy = groupedTable.Key.F_IsMemberCardPolicy,
                           F_MemberCardTypeId = groupedTable.Key.F_MemberCardTypeId,
                           F_Count = groupedTable.Count(),
                           TotalFaceMoney = groupedTable.Sum(m => m.F_FaceMoney),
                           TotalSaleMoney = groupedTable.Sum(m => m.F_PolicySaleMoney),
                       };
            // Sub-orders are used only when both conditions hold. Otherwise the undivided mOrder
            // is sent once, and webOrderNo is filled by that single call.
            if (countModelList.Count() > 0 && isOItemSalePolicy)
            {
                foreach (var salePolicy in countModelList)
                {
                    // The sub-order is built from mOrder through the Tb_Order(mOrder) constructor.
                    // The count, totals, prepaid amount and sale policy are then overridden for
                    // this group.
                    Tb_Order subOrder = new Tb_Order(mOrder);
                    List<Tb_OrderItem> itemList = new List<Tb_OrderItem>();
                    subOrder.F_TotalCount = salePolicy.F_Count;
                    subOrder.F_TotalMoney = salePolicy.TotalFaceMoney;
                    subOrder.F_TotalSaleMoney = salePolicy.TotalSaleMoney;
                    subOrder.F_PrepaidMoney = salePolicy.TotalSaleMoney;
                    subOrder.F_SalePolicyId = salePolicy.F_PolicyCodeId;

                    // The filter uses the same three keys as the grouping, so it picks exactly the
                    // seats counted in this group.
                    List<SelectedSeatSaleWebPolicyConfig> policyConfigList = currentComMemberInfo.selectedSeatSaleWebPolicyConfigList.FindAll(
                        m => m.F_PolicyCodeId == salePolicy.F_PolicyCodeId && m.F_IsMemberCardPolicy == salePolicy.F_IsMemberCardPolicy && m.F_MemberCardTypeId == salePolicy.F_MemberCardTypeId);
                    foreach (SelectedSeatSaleWebPolicyConfig policyConfig in policyConfigList)
                    {
                        // Each selected seat must have an order item with the same seat id.
                        // List.Find returns null when none matches, and the net-price sum below
                        // would then throw.
                        Tb_OrderItem item = mOrder.OrderItemList.Find(m => m.F_PrjPlaySeatId == policyConfig.F_SeatId);
                        itemList.Add(item);
                    }
                    subOrder.OrderItemList = itemList;
                    // Real and amount money are the sum of the chosen items' net prices. The
                    // prepaid amount comes from the policy sale total set above.
                    subOrder.F_RealMoney = itemList.Sum(m => m.F_NetPrice);
                    subOrder.F_AmountMoney = subOrder.F_RealMoney;
                    success = BookWebOrderBeforePay(subOrder, otherUserId, lockUserNo, currentComMemberInfo, currentComMemberInfo.F_WebPrjPlayId, currentComMemberInfo.F_WebProjectId, currentComMemberInfo.WebOrganId, out webOrderId, out returnWebOrderNo, out returnStrComment);
                    if (success)
                    {
                        // Each successful sub-order adds its number and comment followed by a
                        // comma. Two successes give "N1,N2,", with a trailing comma. webOrderId
                        // holds only the last call's id.
                        webOrderNo += returnWebOrderNo + ",";
                        comment += returnStrComment + ",";
                    }
                    else
                    {
                        // The first failure adds its comment without a comma and stops the loop.
                        // Sub-orders booked before it are left as they are and are not cancelled
                        // here.
                        comment += returnStrComment;
                        break;
                    }
                }
            }
            else
            {
                success = BookWebOrderBeforePay(mOrder, otherUserId, lockUserNo, currentComMemberInfo, currentComMemberInfo.F_WebPrjPlayId, currentComMemberInfo.F_WebProjectId, currentComMemberInfo.WebOrganId, out webOrderId, out returnWebOrderNo, out returnStrComment);

            }
            return success;
        }

        /// <summary>
        /// _新代订单生成接口
        /// </summary>
        public static Boolean BookWebOrderBeforePay(Tb_Order mOrder, string otherUserId, string lockUserNo, CompositMemberInfo currentComMemberInfo, int F_WebPrjPlayId, 
            int F_WebProjectId, int webOrganId, out int webOrderId, out string webOrderNo, out string comment)
        {
            // Books one web order before payment. It works out which member-card type to send,
            // builds the body through WebOrderProxy, and succeeds only when the call goes through
            // and the reply's status is true. webOrderId may still be set on failure.
            webOrderId = 0;
            webOrderNo = "";
            bool success = false;
            comment = "";

            // The card type stays empty when no member policy matches the order's sale policy or
            // no list has an entry.
            string CMemberCardTypeId = "";
            // The policy is looked up among the member's licensed web policies by matching its
            // code id with the order's sale policy id.
            Web.PrjPlay.Model.Tb_PrjPlaySalePolicy policy = currentComMemberInfo.webMemberLicPolicyList.
                Find(m => m.F_CodeId == mOrder.F_SalePolicyId);
            if (policy != null)
            {
                // For web sale type 0 the card type comes from the first buy-limit entry. Any
                // other type prefers the first card type licensed on the policy and falls back to
                // the first buy-limit entry.
                if (policy.F_WebSaleTypeId == 0)
                {
                    if (currentComMemberInfo.memberCardBuyLimitInfoList.Count > 0)
                    {
                        WebMemberCardBuyLimitInfo mCardBuyLimtInfo =
                            currentComMemberInfo.memberCardBuyLimitInfoList[0];
                        if (mCardBuyLimtInfo != null)
                        {
                            CMemberCardTypeId = mCardBuyLimtInfo.cardtypeid.ToString();
                        }
                    }
                }
                else
                {
                    if (policy.SalePolicyMemberCardTypeLicList.Count > 0)
                    {
                        CMemberCardTypeId = policy.SalePolicyMemberCardTypeLicList[0].F_Id.ToString();
                    }
                    else
                    {
                        if (currentComMemberInfo.memberCardBuyLimitInfoList.Count > 0)
                        {
                            WebMemberCardBuyLimitInfo mCardBuyLimtInfo =
                                currentComMemberInfo.memberCardBuyLimitInfoList[0];
                            if (mCardBuyLimtInfo != null)
                            {
                                CMemberCardTypeId = mCardBuyLimtInfo.cardtypeid.ToString();
                            }
                        }
                    }
                    
                }
            }

            // WebOrderProxy builds the whole booking body from the order, lock user, card type and
            // the web play, project and organ ids.
            string bookjson = WebOrderProxy.GetBookWebOrderBeforePayBodyJson(mOrder, lockUserNo, CMemberCardTypeId, F_WebPrjPlayId, F_WebProjectId, webOrganId);
            // success here means only that the gateway call went through. Whether the booking
            // itself was accepted is read from status below.
            Dictionary<string, object> resultDict = GateWayClient.ServicesWebGetBodyDict(bookjson, "BookWebOrderBeforePay", ref success);
            Boolean isbusinesssuccess = false;
            // A reply without status counts as a rejected booking.
            if (resultDict.ContainsKey("status"))
            {
                isbusinesssuccess = Convert.ToBoolean(resultDict["status"]);
            }

            // Both the call and the business status must be true. Only then are orderid and
            // ordernum read, and both must be present.
            if (success && isbusinesssuccess)
            {
                success = true;
                webOrderId = Convert.ToInt32(resultDict["orderid"]);
                webOrderNo = resultDict["ordernum"].ToString();
            }
            else
            {
                success = false;
                // A failed call (the gateway not reached) answers without orderid.
                if (resultDict.Keys.Contains("orderid"))
                    webOrderId = Convert.ToInt32(resultDict["orderid"]);
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }
            return success;
        }

        /// <summary>
        /// Marks a web booking as paid through the PayNoteWebOrderForBeforePay operation, with a
        /// body built by WebOrderProxy. The result is only the gateway call flag. No business
        /// status in the reply is checked.
        /// </summary>
        public static Boolean PayBookWebOrderBeforePay(Tb_Order payOrder, int weborganid, int webOrderId, string webOrderNo, int mF_StateId, string otherUserId, DateTime payTime, out string comment)
        {
            bool success = false;
            comment = "";
            string paybookweborderjson = WebOrderProxy.GetPayBookWebOrderBeforePayBodyJson(payOrder, weborganid, webOrderId, webOrderNo, mF_StateId, payTime);
            Dictionary<string, object> resultDict = GateWayClient.ServicesWebGetBodyDict(paybookweborderjson, "PayNoteWebOrderForBeforePay", ref success);
            // A successful call has no reply fields to map, so only the failure path has work to
            // do: copying the comment.
            if (success)
            {

            }
            else
            {
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }
            return success;
        }

        /// <summary>
        /// 钱包预约扣款
        /// </summary>
        public static Boolean EwalletPayVer2_0(Tb_Order payOrder, int weborganid, int memberid, string membermobile, string smscode, int webOrderId, string webOrderNo, int mF_StateId, string otherUserId, DateTime payTime, out string comment)
        {
            // Pays a web order from the member's e-wallet with an SMS code. It succeeds only when
            // the wallet reports a paid status and the amount taken equals the order's total sale
            // money.
            bool success = false;
            comment = "";

            bool isSendSuccess = false;
            string ewalletpayjson = WebOrderProxy.GetEwalletPayJson(payOrder, weborganid, memberid, membermobile, smscode, webOrderId, webOrderNo, mF_StateId, payTime);
            // isSendSuccess covers only the call itself. Payment success is decided from the
            // paybody reply below.
            Dictionary<string, object> resultDict = GateWayClient.ServicesWebGetBodyDict(ewalletpayjson, "ewalletpay", ref isSendSuccess);
            if (!isSendSuccess)
            {
                comment = "通讯异常，请检查网络";
            }
            else
            {
                // A delivered reply must contain a paybody dictionary with a pay code. Its absence
                // throws.
                Dictionary<string, object> ewalletpaybodydic = (Dictionary<string, object>)(resultDict["paybody"]);
                int paystatus = Convert.ToInt32(ewalletpaybodydic["pay"]);
                // Pay codes 1 and -5 both go on to the amount check. Any other code fails and
                // passes the server comment through.
                if (paystatus == 1 || paystatus == -5)
                {
                    decimal ewalletpayedmoney = Convert.ToDecimal(ewalletpaybodydic["submoney"]);
                    // The wallet amount must match the order's sale total exactly as decimals. For
                    // example, 99.50 taken against 100 fails.
                    if (ewalletpayedmoney == payOrder.F_TotalSaleMoney)
                    {
                        success = true;
                    }
                    else
                    {
                        // The message shows both amounts with two decimals, such as 100.00
                        // expected and 99.50 taken.
                        comment = string.Format("钱包扣款金额校验失败，应扣款{0:#0.00}元，实际扣款{1:#0.00}元", payOrder.F_TotalSaleMoney, ewalletpayedmoney);
                    }
                }
                else
                {
                    if (resultDict.Keys.Contains("comment"))
                        comment = resultDict["comment"].ToString();
                }


            }
            return success;
        }




        #endregion

        /// <summary>
        /// Cancels an unpaid web booking by its web order id. The result depends only on the status
        /// code in the reply, not on the call flag.
        /// </summary>
        public static Boolean CancelNoteWebOrderBeforePay(int webOrderId, string orderNo, string otherUserId, out string comment)
        {
            bool success = false;
            comment = "";
            int orderstatus = -1;
            StringBuilder sbJson = new StringBuilder();
            // Only weborderid goes into the body. The order number and other-user id are not sent.
            sbJson.AppendLine("\"weborderid\": \"" + webOrderId + "\"");
            Dictionary<string, object> resultDict = GateWayClient.ServicesWebGetBodyDict(sbJson.ToString(), "CancelNoteWebOrderBeforePay", ref success);
            if (success)
            {
                orderstatus = Convert.ToInt32(resultDict["status"]);
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }
            else
            {
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }
            // orderstatus stays -1 when the call fails, so a transport failure or any negative
            // status gives false. A status of 0 or above gives true.
            if (orderstatus >= 0)
            {
                success = true;
            }
            else
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Cancels an unpaid web booking by web organ and ticketing-system order number. Success
        /// follows the same status rule as the id-based cancel.
        /// </summary>
        public static Boolean CancelNoteWebOrderBeforePayByTsOrderno(int weborganid, string tsordernum, out string comment)
        {
            bool success = false;
            comment = "";
            int orderstatus = -1;
            StringBuilder sbJson = new StringBuilder();
            // The organ id is an int, so it is inserted without escaping. Only the order number
            // goes through JsonEscape.
            sbJson.AppendLine("\"weborganid\": \"" + weborganid + "\",");
            sbJson.AppendLine("\"tsordernum\": \"" + JsonEscape(tsordernum) + "\"");
            Dictionary<string, object> resultDict = GateWayClient.ServicesWebGetBodyDict(sbJson.ToString(), "cancelnoteweborderbeforepaybytsorderno", ref success);
            if (success)
            {
                orderstatus = Convert.ToInt32(resultDict["status"]);
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }
            else
            {
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }
            // A failed call leaves the status at -1, so this gives false. Any returned status of 0
            // or above gives true.
            if (orderstatus >= 0)
            {
                success = true;
            }
            else
            {
                success = false;
            }
            return success;
        }


        /// <summary>
        /// Convenience overload that returns only the web order dictionary, or null, and discards
        /// the flag and comment.
        /// </summary>
        public static Dictionary<string, object> GetWebOrderInfo(int tsorderid, string tsorderno)
        {
            bool isSuccess = false;
            string comment = string.Empty;
            return GetWebOrderInfo(tsorderid, tsorderno, out isSuccess, out comment);
        }
        /// <summary>
        /// Looks up a web order by ticketing-system id and number. It returns the weborder
        /// dictionary when the call goes through and the reply's success is true, and null
        /// otherwise. comment is never filled.
        /// </summary>
        public static Dictionary<string, object> GetWebOrderInfo(int tsorderid, string tsorderno,
            out bool isSuccess, out string comment)
        {
            comment = string.Empty;
            string returnValue = "";
            isSuccess = false;
            comment = "";
            StringBuilder sbJson = new StringBuilder();
            // This body is compact, with no space after the colons. That makes no difference to
            // JSON.
            sbJson.AppendLine("\"tsorderid\":\"" + tsorderid + "\",");
            sbJson.AppendLine("\"tsorderno\":\"" + JsonEscape(tsorderno) + "\"");
            

            string jsonstr = sbJson.ToString();

            Dictionary<string, object> resultDict = GateWayClient.ServicesWebGetBodyDict(jsonstr, "getweborderinfo", ref isSuccess);
            Dictionary<string, object> weborderDic = null;
            if (isSuccess)
            {
                // isSuccess is replaced by the reply's own success flag. If the reply has no
                // success key, isSuccess stays true from the call and null is still returned.
                if (resultDict.Keys.Contains("success"))
                {
                    isSuccess = Convert.ToBoolean(resultDict["success"]);
                    if (isSuccess)
                    {
                        weborderDic = (Dictionary<string, object>)resultDict["weborder"];                        
                    }
                }

            }
            return weborderDic;
        }

        #region 代订单

        /// <summary>
        /// Creates a local booking before payment and returns the server's order id as a string. On
        /// failure it returns an empty string and the server comment. The order's header fields and
        /// every item become one JSON body with an orderitem array.
        /// </summary>
        public static string BookOrderBeforePay(Tb_Order mOrder, string otherUserId, string lockUserNo, out bool isSuccess, out string comment)
        {
            string orderId = "";
            isSuccess = false;
            comment = "";
            StringBuilder sbJson = new StringBuilder();
            // The agent contact fields are sent empty and othersystemcodeid is fixed at "0".
            // Further down, islocalsystemorder is fixed at "1", which marks this as the local path
            // as opposed to the web booking calls above.
            sbJson.AppendLine("\"dltel\": \"\",");
            sbJson.AppendLine("\"dlurl\": \"\",");
            sbJson.AppendLine("\"dlname\": \"\",");
            sbJson.AppendLine("\"othersystemcodeid\": \"0\",");
            sbJson.AppendLine("\"tel\": \"" + JsonEscape(mOrder.F_Mobile) + "\",");
            sbJson.AppendLine("\"username\": \"" + JsonEscape(mOrder.F_CName) + "\",");
            sbJson.AppendLine("\"cardtype\": \"" + mOrder.F_CardType + "\",");
            sbJson.AppendLine("\"cardidno\": \"" + JsonEscape(mOrder.F_CardNumber) + "\",");
            sbJson.AppendLine("\"zipcode\": \"" + JsonEscape(mOrder.F_PostCode) + "\",");
            sbJson.AppendLine("\"add\": \"" + JsonEscape(mOrder.F_Address) + "\",");
            sbJson.AppendLine("\"desc\": \"" + JsonEscape(mOrder.F_Desc) + "\",");
            sbJson.AppendLine("\"invoicetitle\": \"" + JsonEscape(mOrder.F_InvoiceTitle) + "\",");
            sbJson.AppendLine("\"expressmoney\": \"" + mOrder.F_ExpressMoney + "\",");
            sbJson.AppendLine("\"email\": \"" + JsonEscape(mOrder.F_Email) + "\",");
            // A bool prints as "True" or "False", so isbespeak goes out in that form inside
            // quotes.
            sbJson.AppendLine("\"isbespeak\": \"" + mOrder.F_IsBespeak + "\",");
            sbJson.AppendLine("\"bespeakDate\": \"" + mOrder.F_BespeakDate + "\",");
            sbJson.AppendLine("\"bespeakid\": \"0\",");
            sbJson.AppendLine("\"typeid\": \"" + mOrder.F_TypeID + "\",");
            sbJson.AppendLine("\"tickettype\": \"" + mOrder.F_TicketTypeId + "\",");
            sbJson.AppendLine("\"ticketcode\": \"\",");
            sbJson.AppendLine("\"productid\": \"" + mOrder.F_PrjPlayId + "\",");
            sbJson.AppendLine("\"orderno\": \"" + JsonEscape(mOrder.F_OrderNo) + "\",");
            sbJson.AppendLine("\"ordertotalmoney\": \"" + mOrder.F_TotalMoney + "\",");
            sbJson.AppendLine("\"ordertotalAmount\": \"" + mOrder.F_AmountMoney + "\",");
            sbJson.AppendLine("\"policyid\": \"" + mOrder.F_SalePolicyId + "\",");
            sbJson.AppendLine("\"userlockno\": \"" + JsonEscape(lockUserNo) + "\",");
            sbJson.AppendLine("\"otheruserid\": \"" + JsonEscape(otherUserId) + "\",");
            sbJson.AppendLine("\"sourcecode\": \"" + JsonEscape(mOrder.F_SourceCode) + "\",");
            sbJson.AppendLine("\"taxpayerno\": \"" + JsonEscape(mOrder.F_Taxpayerno) + "\",");
            sbJson.AppendLine("\"islocalsystemorder\": \"1\",");
            // orderitem is a JSON array of one object per item. Each item sends price, seat,
            // count, name and phone, a fixed card type "0", and its barcode as cardidno.
            sbJson.AppendLine("\"orderitem\": [");
            List<Tb_OrderItem> itemList = mOrder.OrderItemList;
            int itemCount = itemList.Count;
            int index = 1;
            foreach (Tb_OrderItem item in itemList)
            {
                sbJson.AppendLine("{");
                sbJson.AppendLine("\"priceid\": \"" + item.F_PriceId + "\",");
                sbJson.AppendLine("\"seatid\": \"" + item.F_PrjPlaySeatId + "\",");
                sbJson.AppendLine("\"count\": \"" + item.F_Count + "\",");
                sbJson.AppendLine("\"username\": \"" + JsonEscape(Convert.ToString(item.F_CName)) + "\",");
                sbJson.AppendLine("\"tel\": \"" + JsonEscape(Convert.ToString(item.F_Moble)) + "\",");
                sbJson.AppendLine("\"cardtype\": \"0\",");
                sbJson.AppendLine("\"cardidno\": \"" + JsonEscape(item.F_BarCode) + "\"");
                sbJson.AppendLine("}");
                // A comma goes after every element except the last. With three items, commas
                // follow the first and second. An empty item list gives an empty array.
                if (index < itemCount)
                {
                    sbJson.AppendLine(",");
                }
                index++;
            }
            sbJson.AppendLine("]");

            // This booking goes through ServicesGetBodyDict, not the web variant the web-order
            // methods use.
            Dictionary<string, object> resultDict = GateWayClient.ServicesGetBodyDict(sbJson.ToString(), "BookOrderBeforePay", ref isSuccess);
            if (isSuccess)
            {
                // orderid must be present in a successful reply. Otherwise the index throws.
                orderId = resultDict["orderid"].ToString();
            }
            else
            {
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }
            return orderId;
        }

        /// <summary>
        /// Pays a local booking. On success it writes the order's barcode, QR code and book end
        /// date, and the per-ticket ids and codes, back into payOrder. It then returns the same
        /// payOrder instance.
        /// </summary>
        public static Tb_Order PayBookOrderBeforePay(Tb_Order payOrder, int mF_StateId, string otherUserId, DateTime payTime, out bool isSuccess, out string comment)
        {
            isSuccess = false;
            comment = "";
            StringBuilder sbJson = new StringBuilder();
            // The order number is sent as both orderid and orderno.
            sbJson.AppendLine("\"orderid\": \"" + JsonEscape(payOrder.F_OrderNo) + "\",");
            sbJson.AppendLine("\"orderno\": \"" + JsonEscape(payOrder.F_OrderNo) + "\",");
            sbJson.AppendLine("\"otheruserid\": \"" + JsonEscape(otherUserId) + "\",");
            sbJson.AppendLine("\"orderpaytotal\": \"" + payOrder.F_AmountMoney + "\",");
            // The goods amount is the paid total minus express money. For example, 120 paid with
            // 10 express gives 110.
            sbJson.AppendLine("\"goodsmoney\": \"" + (payOrder.F_AmountMoney - payOrder.F_ExpressMoney) + "\",");
            sbJson.AppendLine("\"expressmoney\": \"" + payOrder.F_ExpressMoney + "\",");
            sbJson.AppendLine("\"paytime\": \"" + payTime.ToString() + "\",");
            // isprint is "1" only when the state id is 1. Every other state sends "0".
            if (mF_StateId == 1)
            {
                sbJson.AppendLine("\"isprint\": \"1\"");
            }
            else
            {
                sbJson.AppendLine("\"isprint\": \"0\"");
            }

            Dictionary<string, object> resultDict = GateWayClient.ServicesGetBodyDict(sbJson.ToString(), "PayBookOrderBeforePay", ref isSuccess);
            if (isSuccess)
            {
                // These fields are written straight onto the caller's order object, so the caller
                // sees them even without using the return value.
                payOrder.F_BarCode = resultDict["orderbarcode"].ToString();
                payOrder.F_TwoDimensionalCode = resultDict["orderqrcodeurl"].ToString();
                payOrder.F_BookEndDate = Convert.ToDateTime(resultDict["orderbookenddate"]);
                // The returned tickets are matched to existing items by seat id. The order's item
                // list is then replaced by the matched items, so any item without a ticket drops
                // out.
                ArrayList ticketArr = (ArrayList)resultDict["ticket"];
                List<Tb_OrderItem> itemList = new List<Tb_OrderItem>();
                foreach (object ticket in ticketArr)
                {
                    Dictionary<string, object> itemDic = new Dictionary<string, object>();
                    itemDic = (Dictionary<string, object>)ticket;
                    // Every ticket's seatid must match an item in payOrder. Find returns null
                    // otherwise, and the next assignment throws.
                    Tb_OrderItem item = payOrder.OrderItemList.Find(m => m.F_PrjPlaySeatId == Convert.ToInt32(itemDic["seatid"]));
                    item.F_Id = Convert.ToInt32(itemDic["ticketid"]);
                    item.F_BarCode = itemDic["ticketbarcode"].ToString();
                    item.F_TwoDimensionalCode = itemDic["ticketqrcodeurl"].ToString();
                    itemList.Add(item);
                }
                // On failure this line is not reached, so payOrder keeps its original items and
                // fields and only comment is set.
                payOrder.OrderItemList = itemList;
            }
            else
            {
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }
            // The same instance the caller passed in is returned, whether the call succeeded or
            // failed.
            return payOrder;
        }

        /// <summary>
        /// Asks the server to print a local booking. It returns true only when the call goes
        /// through and the reply carries a printstatus of 0 or above.
        /// </summary>
        public static bool PrintBookOrder(string orderId, string orderNo, out string comment)
        {
            bool isSuccess = false;
            comment = "";
            int printStatus = -1;
            StringBuilder sbJson = new StringBuilder();
            sbJson.AppendLine("\"orderid\": \"" + JsonEscape(orderId) + "\",");
            sbJson.AppendLine("\"orderno\": \"" + JsonEscape(orderNo) + "\"");

            // isSuccess starts as the call flag and is then narrowed by printstatus.
            Dictionary<string, object> resultDict = GateWayClient.ServicesGetBodyDict(sbJson.ToString(), "PrintBookOrder", ref isSuccess);
            if (isSuccess)
            {
                orderNo = resultDict["orderno"].ToString();
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
                // If printstatus is missing, the value stays -1, so even a delivered reply counts
                // as a failure.
                if (resultDict.Keys.Contains("printstatus"))
                    printStatus = Convert.ToInt32(resultDict["printstatus"]);
                if (printStatus < 0)
                {
                    isSuccess = false;
                }
            }
            else
            {
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }
            return isSuccess;
        }

        #endregion

        #region 取消代订单
        /// <summary>
        /// Cancels an unpaid local booking through the CancelOrderBeforePay operation. It returns
        /// the call flag, with the server comment when one is given.
        /// </summary>
        public static bool CancelBookOrderBeforePay(string orderId, string orderNo, string otherUserId, out string comment)
        {
            bool isSuccess = false;
            comment = "";
            StringBuilder sbJson = new StringBuilder();
            sbJson.AppendLine("\"orderid\": \"" + JsonEscape(orderId) + "\",");
            sbJson.AppendLine("\"orderno\": \"" + JsonEscape(orderNo) + "\",");
            sbJson.AppendLine("\"otheruserid\": \"" + JsonEscape(otherUserId) + "\"");

            // The result is the call flag alone. No status field is checked.
            Dictionary<string, object> resultDict = GateWayClient.ServicesGetBodyDict(sbJson.ToString(), "CancelOrderBeforePay", ref isSuccess);
            if (isSuccess)
            {
                orderNo = resultDict["orderid"].ToString();
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }
            else
            {
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }
            return isSuccess;
        }

        /// <summary>
        /// Cancels a local booking through the CancelOrderByAdmin operation. Only the order id and
        /// number are sent, without the other-user id.
        /// </summary>
        public static bool CancelBookOrderByAdmin(string orderId, string orderNo, out string comment)
        {
            bool isSuccess = false;
            comment = "";
            StringBuilder sbJson = new StringBuilder();
            sbJson.AppendLine("\"orderid\": \"" + JsonEscape(orderId) + "\",");
            sbJson.AppendLine("\"orderno\": \"" + JsonEscape(orderNo) + "\"");

            // As with the other local cancel, success is the call flag, and comment is copied on
            // either outcome when present.
            Dictionary<string, object> resultDict = GateWayClient.ServicesGetBodyDict(sbJson.ToString(), "CancelOrderByAdmin", ref isSuccess);
            if (isSuccess)
            {
                orderNo = resultDict["orderid"].ToString();
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }
            else
            {
                if (resultDict.Keys.Contains("comment"))
                    comment = resultDict["comment"].ToString();
            }
            return isSuccess;
        }

        #endregion

        #endregion
    }
}
