/*
 * Wraps the ticketing gateway's order operations: a paged order search, an order's ticket lines,
 * and a book-then-pay flow for local orders and for web orders, with print and cancel steps. Each
 * method builds a JSON member list by hand, passing every free-text value through JsonText. It
 * sends that text with an operation name to GateWayClient and reads the returned dictionary, whose
 * arrays arrive as ArrayList and whose objects arrive as Dictionary<string, object>.
 * BookOrderBeforePay returns the order id that PrintBookOrder and CancelBookOrderBeforePay take.
 * BookWebOrderBeforePay returns the web order id and number that PayBookWebOrderBeforePay and
 * CancelNoteWebOrderBeforePay take. BookWebOrderBeforePay also reads the current web member from
 * ProxyApp, so that state must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Venue.Model;
using PrjPlay.Model;
using Ticket.Model;
using System.Collections;
using CyveVo.Oracle.Model;
using Order.Model;
using Ticket.GateWayClient;
using MapDraw;

namespace AlvaTor.T3Client.Proxy
{
    /// <summary>
    /// Keeps no fields of its own. Apart from BookWebOrderBeforePay, which reads ProxyApp, each
    /// method works only from its arguments and the gateway reply. Each method reports failure
    /// through a bool, either an out value or the return value, plus an optional comment text, and
    /// does not throw for it; exceptions come only from malformed or missing reply fields.
    /// </summary>
    public static class ProxyOrder
    {
        #region Tb_Order_

        /// <summary>
        /// Sends every filter as a string member and returns the orders of one page. It also fills
        /// the total record count and the play and sale-policy records that come back in the same
        /// reply. A null filter is sent as an empty string because JsonText maps null to "".
        /// CurrentPageIndex is zero-based on this side.
        /// </summary>
        public static List<Tb_Order> GetOrderList(
            string F_PrjPlayId,
            string F_SalePolicyId,
            string F_OrderNo,
            string OrderBarCode,
            string OItemF_Id,
            string OItemBarCode,
            string OrderCName,
            string OrderMoble,
            string OrderCardNumber,
            string OrderAddress,
            string OrderDesc,
            string F_SaleOrganId,
            string F_TypeID,
            string F_StateId,
            string F_ClinetLevelId,
            string F_SaleDateStart,
            string F_SaleDateEnd,
            string F_SaleUser,
            string F_BookDateStart,
            string F_BookDateEnd,
            string F_BookUser,
            string F_PrintDateStart,
            string F_PrintDateEnd,
            string F_PrintUser,
            string F_Pay_status,
            int CurrentPageIndex,
            int PageSize,
            out int RecordCount,
            out bool isSuccess,
            out string comment,
            out List<Tb_PrjPlay> outPrjPlayList,
            out List<Tb_PrjPlaySalePolicy> outPolicyList)
        {
            // All outs and the result list are set before the call, so on failure the caller gets
            // a zero count, empty lists and an empty comment unless the reply carries one.
            isSuccess = false;
            RecordCount = 0;
            comment = "";
            outPrjPlayList = new List<Tb_PrjPlay>();
            outPolicyList = new List<Tb_PrjPlaySalePolicy>();
            List<Tb_Order> mOutOrderList = new List<Tb_Order>();
            StringBuilder sb = new StringBuilder();
            // Each line emits one "key": "value" member followed by a comma. Only the last member,
            // pagesize, has no comma, so a new member added at the end must move that comma. The
            // text has no outer braces, so it is a member list rather than a complete object.
            sb.AppendLine("\"F_PrjPlayId\": \"" + JsonText(F_PrjPlayId) + "\",");
            sb.AppendLine("\"F_SalePolicyId\": \"" + JsonText(F_SalePolicyId) + "\",");
            sb.AppendLine("\"F_OrderNo\": \"" + JsonText(F_OrderNo) + "\",");
            sb.AppendLine("\"OrderBarCode\": \"" + JsonText(OrderBarCode) + "\",");
            sb.AppendLine("\"OItemF_Id\": \"" + JsonText(OItemF_Id) + "\",");
            sb.AppendLine("\"OItemBarCode\": \"" + JsonText(OItemBarCode) + "\",");
            sb.AppendLine("\"OrderCName\": \"" + JsonText(OrderCName) + "\",");
            sb.AppendLine("\"OrderMoble\": \"" + JsonText(OrderMoble) + "\",");
            sb.AppendLine("\"OrderCardNumber\": \"" + JsonText(OrderCardNumber) + "\",");
            sb.AppendLine("\"OrderAddress\": \"" + JsonText(OrderAddress) + "\",");
            sb.AppendLine("\"OrderDesc\": \"" + JsonText(OrderDesc) + "\",");
            sb.AppendLine("\"F_SaleOrganId\": \"" + JsonText(F_SaleOrganId) + "\",");
            sb.AppendLine("\"F_TypeID\": \"" + JsonText(F_TypeID) + "\",");
            sb.AppendLine("\"F_StateId\": \"" + JsonText(F_StateId) + "\",");
            sb.AppendLine("\"F_ClinetLevelId\": \"" + JsonText(F_ClinetLevelId) + "\",");
            sb.AppendLine("\"F_SaleDateStart\": \"" + JsonText(F_SaleDateStart) + "\",");
            sb.AppendLine("\"F_SaleDateEnd\": \"" + JsonText(F_SaleDateEnd) + "\",");
            sb.AppendLine("\"F_SaleUser\": \"" + JsonText(F_SaleUser) + "\",");
            sb.AppendLine("\"F_BookDateStart\": \"" + JsonText(F_BookDateStart) + "\",");
            sb.AppendLine("\"F_BookDateEnd\": \"" + JsonText(F_BookDateEnd) + "\",");
            sb.AppendLine("\"F_BookUser\": \"" + JsonText(F_BookUser) + "\",");
            sb.AppendLine("\"F_PrintDateStart\": \"" + JsonText(F_PrintDateStart) + "\",");
            sb.AppendLine("\"F_PrintDateEnd\": \"" + JsonText(F_PrintDateEnd) + "\",");
            sb.AppendLine("\"F_PrintUser\": \"" + JsonText(F_PrintUser) + "\",");
            sb.AppendLine("\"F_Pay_status\": \"" + JsonText(F_Pay_status) + "\",");
            // The page index is shifted to one-based for the request. For example,
            // CurrentPageIndex 0 sends "1" and 2 sends "3".
            sb.AppendLine("\"currentpage\": \"" + (CurrentPageIndex + 1).ToString() + "\",");
            // PageSize is an int and needs no escaping. This is the final member, so it carries no
            // trailing comma.
            sb.AppendLine("\"pagesize\": \"" + PageSize + "\"");
            // isSuccess is passed by ref and set by the gateway call. The reply fields are read
            // only inside the isSuccess branch, while the comment is read in both branches.
            Dictionary<string, object> outObject = GateWayClient.ServicesGetBodyDict(sb.ToString(), "GetOrderList", ref isSuccess);
            ArrayList arrOrderItem;
            Dictionary<string, object> itemDict;
            Tb_Order mOrderItem;
            if (isSuccess)
            {
                // The key must be present and hold an ArrayList. A missing key throws
                // KeyNotFoundException and any other type throws InvalidCastException, and either
                // one aborts the whole method.
                arrOrderItem = (ArrayList)outObject["orderlist"];
                // RecordCount comes from the reply's totalcount member rather than from the number
                // of rows in orderlist.
                RecordCount = Convert.ToInt32(outObject["totalcount"]);
                // On success the comment member is optional and is copied only when present.
                if (outObject.Keys.Contains("comment"))
                    comment = outObject["comment"].ToString();
                foreach (object item in arrOrderItem)
                {
                    itemDict = new Dictionary<string, object>();
                    // Each array element must be a dictionary, otherwise the cast throws. The
                    // empty dictionary created on the line above is replaced here straight away.
                    itemDict = (Dictionary<string, object>)item;
                    mOrderItem = new Tb_Order();
                    // Every field is read with the indexer, so one missing key throws
                    // KeyNotFoundException and no list is returned. Text fields call ToString and
                    // throw on a null value. Convert.ToInt32 and Convert.ToDecimal map null to 0,
                    // and Convert.ToDateTime maps null to DateTime.MinValue.
                    mOrderItem.F_Address = itemDict["F_Address"].ToString();
                    mOrderItem.F_Addressee = itemDict["F_Addressee"].ToString();
                    mOrderItem.F_AmountMoney = Convert.ToDecimal(itemDict["F_AmountMoney"]);
                    mOrderItem.F_BarCode = itemDict["F_BarCode"].ToString();
                    mOrderItem.F_BespeakDate = Convert.ToDateTime(itemDict["F_BespeakDate"]);
                    mOrderItem.F_BookDate = Convert.ToDateTime(itemDict["F_BookDate"]);
                    mOrderItem.F_BookEndDate = Convert.ToDateTime(itemDict["F_BookEndDate"]);
                    mOrderItem.F_BookOrganId = Convert.ToInt32(itemDict["F_BookOrganId"]);
                    mOrderItem.F_BookUser = itemDict["F_BookUser"].ToString();
                    mOrderItem.F_CardNumber = itemDict["F_CardNumber"].ToString();
                    // Convert.ToByte throws OverflowException for values outside 0 to 255, so
                    // byte-typed codes must stay in that range in the reply. The same holds for
                    // every ToByte field below.
                    mOrderItem.F_CardType = Convert.ToByte(itemDict["F_CardType"]);
                    mOrderItem.F_ClientPhysicalMediaId = Convert.ToInt32(itemDict["F_ClientPhysicalMediaId"]);
                    mOrderItem.F_ClinetLevelId = Convert.ToByte(itemDict["F_ClinetLevelId"]);
                    mOrderItem.F_ClinetName = itemDict["F_ClinetName"].ToString();
                    mOrderItem.F_ClinetUser = itemDict["F_ClinetUser"].ToString();
                    mOrderItem.F_CName = itemDict["F_CName"].ToString();
                    mOrderItem.F_DeliveryId = Convert.ToByte(itemDict["F_DeliveryId"]);
                    mOrderItem.F_Desc = itemDict["F_Desc"].ToString();
                    mOrderItem.F_Discount = Convert.ToDecimal(itemDict["F_Discount"]);
                    mOrderItem.F_Email = itemDict["F_Email"].ToString();
                    mOrderItem.F_ExpressId = Convert.ToByte(itemDict["F_ExpressId"]);
                    mOrderItem.F_ExpressMoney = Convert.ToDecimal(itemDict["F_ExpressMoney"]);
                    mOrderItem.F_ExpressNo = itemDict["F_ExpressNo"].ToString();
                    mOrderItem.F_FreeDomInput = itemDict["F_FreeDomInput"].ToString();
                    mOrderItem.F_Id = Convert.ToInt32(itemDict["F_Id"]);
                    mOrderItem.F_InvoiceContentId = Convert.ToByte(itemDict["F_InvoiceContentId"]);
                    mOrderItem.F_InvoiceTitle = itemDict["F_InvoiceTitle"].ToString();
                    // Convert.ToBoolean accepts real booleans and the strings "True" or "False" in
                    // any case. A reply value such as "1" as a string throws FormatException.
                    mOrderItem.F_IsBespeak = Convert.ToBoolean(itemDict["F_IsBespeak"]);
                    mOrderItem.F_IsMix = Convert.ToBoolean(itemDict["F_IsMix"]);
                    mOrderItem.F_IsOtherTicketCode = Convert.ToBoolean(itemDict["F_IsOtherTicketCode"]);
                    mOrderItem.F_IsSplitPrintUnionTicket = Convert.ToBoolean(itemDict["F_IsSplitPrintUnionTicket"]);
                    mOrderItem.F_IsUnionAtuoAccounts = Convert.ToBoolean(itemDict["F_IsUnionAtuoAccounts"]);
                    mOrderItem.F_IsUnionTicket = Convert.ToBoolean(itemDict["F_IsUnionTicket"]);
                    mOrderItem.F_Mobile = itemDict["F_Mobile"].ToString();
                    mOrderItem.F_OrderNo = itemDict["F_OrderNo"].ToString();
                    mOrderItem.F_PaymentId = Convert.ToByte(itemDict["F_PaymentId"]);
                    mOrderItem.F_Phone = itemDict["F_Phone"].ToString();
                    mOrderItem.F_PId = Convert.ToInt32(itemDict["F_PId"]);
                    mOrderItem.F_PostCode = itemDict["F_PostCode"].ToString();
                    mOrderItem.F_PrepaidMoney = Convert.ToDecimal(itemDict["F_PrepaidMoney"]);
                    mOrderItem.F_PringTypeId = Convert.ToByte(itemDict["F_PringTypeId"]);
                    mOrderItem.F_PrintDate = Convert.ToDateTime(itemDict["F_PrintDate"]);
                    mOrderItem.F_PrintOrganId = Convert.ToInt32(itemDict["F_PrintOrganId"]);
                    mOrderItem.F_PrintUser = itemDict["F_PrintUser"].ToString();
                    mOrderItem.F_PrjPlayFaceId = Convert.ToInt32(itemDict["F_PrjPlayFaceId"]);
                    mOrderItem.F_PrjPlayId = Convert.ToInt32(itemDict["F_PrjPlayId"]);
                    mOrderItem.F_RealMoney = Convert.ToDecimal(itemDict["F_RealMoney"]);
                    mOrderItem.F_SaleDate = Convert.ToDateTime(itemDict["F_SaleDate"]);
                    mOrderItem.F_SaleOrganId = Convert.ToInt32(itemDict["F_SaleOrganId"]);
                    mOrderItem.F_SalePolicyId = Convert.ToInt32(itemDict["F_SalePolicyId"]);
                    mOrderItem.F_SaleStateId = Convert.ToByte(itemDict["F_SaleStateId"]);
                    mOrderItem.F_SaleTypeId = Convert.ToByte(itemDict["F_SaleTypeId"]);
                    mOrderItem.F_SaleUser = itemDict["F_SaleUser"].ToString();
                    mOrderItem.F_Source = itemDict["F_Source"].ToString();
                    mOrderItem.F_SourceCode = itemDict["F_SourceCode"].ToString();
                    mOrderItem.F_SourcePercentage = Convert.ToDecimal(itemDict["F_SourcePercentage"]);
                    mOrderItem.F_SourcePercentageStateDate = Convert.ToDateTime(itemDict["F_SourcePercentageStateDate"]);
                    mOrderItem.F_SourcePercentageStateID = Convert.ToByte(itemDict["F_SourcePercentageStateID"]);
                    mOrderItem.F_StateId = Convert.ToByte(itemDict["F_StateId"]);
                    mOrderItem.F_TicketTypeId = Convert.ToByte(itemDict["F_TicketTypeId"]);
                    mOrderItem.F_TotalCount = Convert.ToInt32(itemDict["F_TotalCount"]);
                    mOrderItem.F_TotalMoney = Convert.ToDecimal(itemDict["F_TotalMoney"]);
                    mOrderItem.F_TotalSaleMoney = Convert.ToDecimal(itemDict["F_TotalSaleMoney"]);
                    mOrderItem.F_TwoDimensionalCode = itemDict["F_TwoDimensionalCode"].ToString();
                    mOrderItem.F_TypeID = Convert.ToByte(itemDict["F_TypeID"]);
                    mOrderItem.F_UseAdvance = Convert.ToDecimal(itemDict["F_UseAdvance"]);
                    // The reply key is read as spelled here, with lower-case text after the
                    // prefix, while the model property is F_Taxpayerno.
                    mOrderItem.F_Taxpayerno = itemDict["F_taxpayerno"].ToString();
                    mOrderItem.F_Email= itemDict["F_Email"].ToString(); 
                    mOrderItem.F_Pay_status= Convert.ToByte(itemDict["F_Pay_status"]);
                    mOutOrderList.Add(mOrderItem);
                }
                // Play records are returned in a separate list built by
                // ProxyPrjPlay.GetPrjPlayModelFromDict. This method does not link them to the
                // orders; they share ids such as F_PrjPlayId.
                arrOrderItem = (ArrayList)outObject["prjpalyinfo"];
                foreach (object item in arrOrderItem)
                {
                    outPrjPlayList.Add(ProxyPrjPlay.GetPrjPlayModelFromDict((Dictionary<string, object>)item));
                }

                // Sale policies are mapped the same way, through
                // ProxyPrjPlay.GetPolicyModelFromDict, into outPolicyList.
                arrOrderItem = (ArrayList)outObject["prjpalypolicy"];
                foreach (object item in arrOrderItem)
                {
                    outPolicyList.Add(ProxyPrjPlay.GetPolicyModelFromDict((Dictionary<string, object>)item));
                }
            }
            else
            {
                // On failure only the comment is taken, and the order, play and policy lists stay
                // empty.
                if (outObject.Keys.Contains("comment"))
                    comment = outObject["comment"].ToString();
            }
            // Rows keep the order in which they appear in orderlist.
            return mOutOrderList;
        }



        /// <summary>
        /// Fetches the ticket lines of one order by its order number and maps each line to a
        /// Tb_OrderItem. On failure the result is an empty list and the comment comes from the
        /// reply when present.
        /// </summary>
        public static List<Tb_OrderItem> GetOrderItemList(
            string F_OrderNo,
            out bool isSuccess,
            out string comment)
        {
            isSuccess = false;
            comment = "";
            List<Tb_OrderItem> itemList = new List<Tb_OrderItem>();
            StringBuilder sb = new StringBuilder();
            // This is the only member, so it has no trailing comma.
            sb.AppendLine("\"orderno\": \"" + JsonText(F_OrderNo) + "\"");
            Dictionary<string, object> outObject = GateWayClient.ServicesGetBodyDict(sb.ToString(), "GetOrderItemList", ref isSuccess);
            if (isSuccess)
            {
                ArrayList arrOrderItem = (ArrayList)outObject["orderitems"];
                Dictionary<string, object> itemDict;
                Tb_OrderItem mOrderItem;
                foreach (object item in arrOrderItem)
                {
                    itemDict = new Dictionary<string, object>();
                    itemDict = (Dictionary<string, object>)item;
                    mOrderItem = new Tb_OrderItem();
                    // The reply's F_Id is read as a 64-bit value into F_Id64, so ids beyond the
                    // Int32 range are kept.
                    mOrderItem.F_Id64 = Convert.ToInt64(itemDict["F_Id"]);
                    mOrderItem.F_BarCode = itemDict["F_BarCode"].ToString();
                    mOrderItem.F_CheckAllowCount = Convert.ToInt32(itemDict["F_CheckAllowCount"]);
                    mOrderItem.F_CheckCount = Convert.ToInt32(itemDict["F_CheckCount"]);
                    mOrderItem.F_CheckSingleEquipmentCount = Convert.ToInt32(itemDict["F_CheckSingleEquipmentCount"]);
                    mOrderItem.F_CheckTime = Convert.ToInt32(itemDict["F_CheckTime"]);
                    mOrderItem.F_CheckTimeEnd = Convert.ToDateTime(itemDict["F_CheckTimeEnd"]);
                    mOrderItem.F_CheckTimeStart = Convert.ToDateTime(itemDict["F_CheckTimeStart"]);
                    mOrderItem.F_ClinetUser = itemDict["F_ClinetUser"].ToString();
                    mOrderItem.F_Count = Convert.ToInt32(itemDict["F_Count"]);
                    mOrderItem.F_EditDate = Convert.ToDateTime(itemDict["F_EditDate"]);
                    mOrderItem.F_IsBespeak = Convert.ToBoolean(itemDict["F_IsBespeak"]);
                    mOrderItem.F_NetPrice = Convert.ToDecimal(itemDict["F_NetPrice"]);
                    mOrderItem.F_PriceId = Convert.ToInt32(itemDict["F_PriceId"]);
                    mOrderItem.F_PrintDate = Convert.ToDateTime(itemDict["F_PrintDate"]);
                    // The print organ id is converted only when its text is non-empty, because
                    // Convert.ToInt32("") throws FormatException. For example, an empty value for
                    // an unprinted line leaves F_PrintOrganId at its default.
                    if (itemDict["F_PrintOrganId"].ToString().Length > 0)
                    {
                        mOrderItem.F_PrintOrganId = Convert.ToInt32(itemDict["F_PrintOrganId"]);
                    }
                    mOrderItem.F_PrintUser = itemDict["F_PrintUser"].ToString();
                    mOrderItem.F_PrjPlayFaceId = Convert.ToInt32(itemDict["F_PrjPlayFaceId"]);
                    mOrderItem.F_PrjPlayId = Convert.ToInt32(itemDict["F_PrjPlayId"]);
                    mOrderItem.F_PrjPlaySeatId = Convert.ToInt32(itemDict["F_PrjPlaySeatId"]);
                    mOrderItem.F_SaleMoney = Convert.ToDecimal(itemDict["F_SaleMoney"]);
                    mOrderItem.F_SalePolicyId = Convert.ToInt32(itemDict["F_SalePolicyId"]);
                    mOrderItem.F_Seat = Convert.ToInt32(itemDict["F_Seat"]);
                    mOrderItem.F_StateId = Convert.ToByte(itemDict["F_StateId"]);
                    mOrderItem.F_TicketTypeId = Convert.ToByte(itemDict["F_TicketTypeId"]);
                    mOrderItem.F_TwoDimensionalCode = itemDict["F_TwoDimensionalCode"].ToString();
                    mOrderItem.F_TxaNo = itemDict["F_TxaNo"].ToString();
                    // OrderPrintNo is read without the F_ prefix, matching the key name in the
                    // reply.
                    mOrderItem.OrderPrintNo = Convert.ToInt32(itemDict["OrderPrintNo"]);
                    itemList.Add(mOrderItem);
                }
            }
            else
            {
                // The failure branch mirrors GetOrderList: only the comment is copied and the list
                // returned is empty.
                if (outObject.Keys.Contains("comment"))
                    comment = outObject["comment"].ToString();
            }
            return itemList;
        }

        /// <summary>
        /// Books a web-side order for a local order before payment, through the web gateway
        /// endpoint. It returns true on success and fills webOrderId and webOrderNo from the reply.
        /// Those two values are what PayBookWebOrderBeforePay and CancelNoteWebOrderBeforePay later
        /// send as weborderid and weborderno.
        /// </summary>
        public static bool BookWebOrderBeforePay(
            Tb_Order mOrder,string otherUserId, string lockUserNo,
            out int webOrderId,
            out string webOrderNo,
           out string comment)
        {
            webOrderId = 0;
            webOrderNo = "";
            bool isSucc = false;
            comment = "";
            StringBuilder sb = new StringBuilder();
            // The web play and ticket ids come from ProxyApp.CurrentWebMemberBuyLimitInfo, so that
            // value must be loaded before this call.
            sb.AppendLine("\"webprjpalyid\": \"" + ProxyApp.CurrentWebMemberBuyLimitInfo.webPrjPlayId.ToString() + "\",");
            sb.AppendLine("\"webticketid\": \"" +ProxyApp.CurrentWebMemberBuyLimitInfo.webTicketId.ToString() + "\",");
            sb.AppendLine("\"username\": \"" + JsonText(ProxyApp.CurrentWebCompositMemberInfo.member.F_Mobile) + "\",");
            sb.AppendLine("\"dltel\": \"" + "" + "\",");
            sb.AppendLine("\"dlurl\": \"" + "" + "\",");
            sb.AppendLine("\"dlname\": \"" + "" + "\",");
            sb.AppendLine("\"othersystemcodeid\": \"" + "0" + "\",");
            sb.AppendLine("\"tel\": \"" + JsonText(mOrder.F_Mobile) + "\",");
            sb.AppendLine("\"username\": \"" + JsonText(mOrder.F_CName) + "\",");
            // Byte-coded fields are cast to int so the numeric code is sent. For example, a card
            // type of 1 is sent as "1".
            sb.AppendLine("\"cardtype\": \"" + ((int)mOrder.F_CardType).ToString() + "\",");
            sb.AppendLine("\"cardidno\": \"" + JsonText(mOrder.F_CardNumber) + "\",");
            sb.AppendLine("\"zipcode\": \"" + JsonText(mOrder.F_PostCode) + "\",");
            sb.AppendLine("\"add\": \"" + JsonText(mOrder.F_Address) + "\",");
            sb.AppendLine("\"desc\": \"" + JsonText(mOrder.F_Desc) + "\",");
            sb.AppendLine("\"expressmoney\": \"" + mOrder.F_ExpressMoney.ToString() + "\",");
            sb.AppendLine("\"email\": \"" + JsonText(mOrder.F_Email) + "\",");
            // bool.ToString produces "True" or "False", and DateTime.ToString on the next line
            // uses the current culture's format, so the gateway receives culture-dependent text.
            sb.AppendLine("\"isbespeak\": \"" + mOrder.F_IsBespeak.ToString() + "\",");
            sb.AppendLine("\"bespeakDate\": \"" + mOrder.F_BespeakDate.ToString() + "\",");
            sb.AppendLine("\"bespeakid\": \"" + "0" + "\",");
            sb.AppendLine("\"typeid\": \"" + ((int)(mOrder.F_TypeID)).ToString() + "\",");
            sb.AppendLine("\"tickettype\": \"" + ((int)mOrder.F_TicketTypeId).ToString() + "\",");
            sb.AppendLine("\"ticketcode\": \"" + "" + "\",");
            sb.AppendLine("\"productid\": \"" + mOrder.F_PrjPlayId.ToString() + "\",");
            sb.AppendLine("\"orderno\": \"" + JsonText(mOrder.F_OrderNo) + "\",");
            // The format "#0.00 " gives two decimals and copies its space literally. For example,
            // a total of 12.5 is sent as "12.50 " and 0 as "0.00 ".
            sb.AppendLine("\"ordertotalmoney\": \"" + Convert.ToDecimal(mOrder.F_TotalMoney).ToString("#0.00 ") + "\",");
            sb.AppendLine("\"ordertotalAmount\": \"" + Convert.ToDecimal(mOrder.F_AmountMoney).ToString("#0.00 ") + "\",");
            sb.AppendLine("\"policyid\": \"" + mOrder.F_SalePolicyId.ToString() + "\",");
            sb.AppendLine("\"userlockno\": \"" + JsonText(lockUserNo) + "\",");
            // The otheruserid member is filled from the order's F_ClinetUser.
            sb.AppendLine("\"otheruserid\": \"" + JsonText(mOrder.F_ClinetUser) + "\",");
            sb.AppendLine("\"sourcecode\": \"" + JsonText(mOrder.F_SourceCode) + "\",");
            sb.AppendLine("\"islocalsystemorder\": \"" + "1" + "\",");
            sb.AppendLine("\"remark\": \"" + "" + "\",");
            sb.AppendLine("\"voucherid\": \"" + "0" + "\",");
            sb.AppendLine("\"shareid\": \"" + "0" + "\",");
            sb.AppendLine("\"shareticketid\": \"" + "0" + "\",");
            sb.AppendLine("\"vipcardnum\": \"" + "" + "\",");
            sb.AppendLine("\"useintegral\": \"" + "0" + "\",");
            sb.AppendLine("\"corpagentid\": \"" + "0" + "\",");
            sb.AppendLine("\"vatid\": \"" + "0" + "\",");
            sb.AppendLine("\"invoiceaddress\": \"" + "" + "\",");
            sb.AppendLine("\"invoicebankaccount\": \"" + "" + "\",");
            sb.AppendLine("\"invoicebankofdeposit\": \"" + "" + "\",");
            sb.AppendLine("\"invoiceparenttype\": \"" + "0" + "\",");
            sb.AppendLine("\"invoicephone\": \"" + "" + "\",");
            sb.AppendLine("\"invoicetitle\": \"" + JsonText(mOrder.F_InvoiceTitle) + "\",");
            sb.AppendLine("\"invoicetype\": \"" +"0"+ "\",");
            sb.AppendLine("\"taxpayerno\": \"" + JsonText(mOrder.F_Taxpayerno) + "\",");
            // Items are written as a JSON array. The counter i starts at 1 and a comma line is
            // emitted after every item except the last. For example, with 3 items, commas follow
            // items 1 and 2, and an empty list yields just the brackets.
            sb.AppendLine("\"orderitem\": [");
            List<Tb_OrderItem> itemList = mOrder.OrderItemList;
            int len = itemList.Count;
            int i = 1;
            foreach (Tb_OrderItem item in itemList)
            {
                sb.AppendLine("{");
                sb.AppendLine("\"priceid\": \"" + item.F_PriceId.ToString() + "\",");
                sb.AppendLine("\"seat\": \"" + item.F_Seat.ToString() + "\",");
                sb.AppendLine("\"seatid\": \"" + item.F_PrjPlaySeatId.ToString() + "\",");
                sb.AppendLine("\"count\": \"" + item.F_Count.ToString() + "\",");
                sb.AppendLine("\"username\": \"" + JsonText(item.F_CName) + "\",");
                sb.AppendLine("\"tel\": \"" + JsonText(item.F_Moble) + "\",");
                // Each item sends cardtype as a fixed "0", and cardidno carries the item's
                // barcode.
                sb.AppendLine("\"cardtype\": \"" + "0" + "\",");
                sb.AppendLine("\"cardidno\": \"" + JsonText(item.F_BarCode) + "\"");
                sb.AppendLine("}");
                if (i < len)
                {
                    sb.AppendLine(",");
                }
                i++;
            }
            sb.AppendLine("]");
            // This call goes to ServicesWebGetBodyDict, the web endpoint, unlike the local booking
            // methods, which use ServicesGetBodyDict.
            Dictionary<string, object> bookWebOrderResult = GateWayClient.ServicesWebGetBodyDict(sb.ToString(), "BookWebOrderBeforePay", ref isSucc);
            if (isSucc)
            {
                // The web order id and number are read only on success. If either key is missing,
                // a KeyNotFoundException is thrown.
                webOrderId =Convert.ToInt32( bookWebOrderResult["orderid"]);
                webOrderNo=bookWebOrderResult["ordernum"].ToString();
            }
            else
            {
                if (bookWebOrderResult.Keys.Contains("comment"))
                    comment = bookWebOrderResult["comment"].ToString();
            }
            return isSucc;
        }
        /// <summary>
        /// Reports the payment of a local order to the web order that BookWebOrderBeforePay
        /// created. It sends the local order's ids, barcode and QR code, plus a barcode and QR code
        /// for each seat. The reply body is not read on success; only the flag and the failure
        /// comment are used.
        /// </summary>
        public static bool PayBookWebOrderBeforePay(Tb_Order payOrder,int webOrderId,string webOrderNo,
              int mF_StateId,string otherUserId, DateTime payTime,out string comment)
        {
            bool isSucc = false;
            comment = "";
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\"weborderid\": \"" + webOrderId + "\",");
            sb.AppendLine("\"weborderno\": \"" + JsonText(webOrderNo) + "\",");
            sb.AppendLine("\"orderid\": \"" +payOrder.F_Id.ToString() + "\",");
            sb.AppendLine("\"orderno\": \"" +JsonText(payOrder.F_OrderNo) + "\",");
            sb.AppendLine("\"orderbarcode\": \"" + JsonText(payOrder.F_BarCode) + "\",");
            sb.AppendLine("\"orderqrcode\": \"" + JsonText(payOrder.F_TwoDimensionalCode) + "\",");
            // payid sends the numeric code of F_PaymentId, while payname on the next line sends
            // its ToString text.
            sb.AppendLine("\"payid\": \"" +((int)payOrder.F_PaymentId).ToString() + "\",");
            sb.AppendLine("\"payname\": \"" + payOrder.F_PaymentId .ToString()+ "\",");
            sb.AppendLine("\"paytime\": \"" + payTime .ToString()+ "\",");
            sb.AppendLine("\"orderstatus\": \"" + mF_StateId .ToString()+ "\",");
            // The paid total uses the same "#0.00 " format as booking, trailing space included.
            sb.AppendLine("\"orderpaytotal\": \"" + Convert.ToDecimal(payOrder.F_AmountMoney).ToString("#0.00 ") + "\",");
            // Goods money is the amount minus express money. For example, an amount of 120 with 10
            // express money gives "110.00 ".
            sb.AppendLine("\"goodsmoney\": \"" + Convert.ToDecimal(payOrder.F_AmountMoney - payOrder.F_ExpressMoney).ToString("#0.00 ") + "\",");
            // Unlike the two lines above, express money is sent with plain ToString, so its digits
            // follow the value's own scale and the current culture.
            sb.AppendLine("\"expressmoney\": \"" + payOrder.F_ExpressMoney.ToString() + "\",");
            sb.AppendLine("\"orderitem\": [");
            List<Tb_OrderItem> itemList = payOrder.OrderItemList;
            int len = itemList.Count;
            int i = 1;
            foreach (Tb_OrderItem item in itemList )
            {
                sb.AppendLine("{");
                sb.AppendLine("\"seatid\": \"" + item.F_PrjPlaySeatId.ToString() + "\",");
                sb.AppendLine("\"ticketbarcode\": \"" + JsonText(item.F_BarCode) + "\",");
                sb.AppendLine("\"ticketqrcode\": \"" + JsonText(item.F_TwoDimensionalCode) + "\",");
                // The item's F_TwoDimensionalCode is sent both as ticketqrcode and as
                // ticketqrcodeurl.
                sb.AppendLine("\"ticketqrcodeurl\": \"" + JsonText(item.F_TwoDimensionalCode) + "\"");
                sb.AppendLine("}");
                if (i < len)
                {
                    sb.AppendLine(",");
                }
                i++;
            }
            sb.AppendLine("]");
            // The operation name sent, PayNoteWebOrderForBeforePay, differs from this method's
            // name, so search for that string when tracing gateway traffic.
            Dictionary<string, object> bookPayWebOrderResult = GateWayClient.ServicesWebGetBodyDict(sb.ToString(), "PayNoteWebOrderForBeforePay", ref isSucc);
            if (isSucc)
            {
                
            }
            else
            {
                if (bookPayWebOrderResult.Keys.Contains("comment"))
                    comment = bookPayWebOrderResult["comment"].ToString();
            }
            return isSucc;
        }
        /// <summary>
        /// Cancels a web order by its id; only weborderid is sent. The result depends on the
        /// reply's status value, not on the gateway flag alone.
        /// </summary>
        public static bool CancelNoteWebOrderBeforePay(
            int webOrderId,
            string orderNo,
            string otherUserId,
            out string comment)
        {
            bool isSucc = false;
            comment = "";
            // A status of -1 is the starting value, so a failed call, which never reads status,
            // ends as false.
            int status = -1;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\"weborderid\": \"" + webOrderId + "\"");
            Dictionary<string, object> outObject = GateWayClient.ServicesWebGetBodyDict(sb.ToString(), "CancelNoteWebOrderBeforePay", ref isSucc);
            if (isSucc)
            {
                // On gateway success the status key must be present, or the indexer throws.
                status = Convert.ToInt32(outObject["status"]);
                if (outObject.Keys.Contains("comment"))
                    comment = outObject["comment"].ToString();
            }
            else
            {
                if (outObject.Keys.Contains("comment"))
                    comment = outObject["comment"].ToString();
            }
            // The result is true only when status is zero or more. For example, gateway success
            // with status 0 returns true. Gateway success with status -2 returns false, as does
            // any gateway failure. The comment is kept in all of these cases.
            if (status >= 0)
            {
                isSucc = true;
            }
            else
            {
                isSucc = false;
            }
            return isSucc;
        }
        /// <summary>
        /// Books a local order before payment. It returns the new order id as text, or an empty
        /// string on failure, with isSuccess and comment set. That id is the orderId that
        /// PrintBookOrder and CancelBookOrderBeforePay expect.
        /// </summary>
        public static string BookOrderBeforePay(
            Tb_Order mOrder,string otherUserId,string lockUserNo,
                      out bool isSuccess,         
                      out string comment)
        {
            string orderId = "";
            isSuccess = false;
            comment = "";       
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\"dltel\": \"" + "" + "\",");
            sb.AppendLine("\"dlurl\": \"" + "" + "\",");
            sb.AppendLine("\"dlname\": \"" +  "" + "\",");
            sb.AppendLine("\"othersystemcodeid\": \"" + "0" + "\",");
            sb.AppendLine("\"tel\": \"" + JsonText(mOrder.F_Mobile) + "\",");
            sb.AppendLine("\"username\": \"" + JsonText(mOrder.F_CName) + "\",");
            sb.AppendLine("\"cardtype\": \"" + ((int)mOrder.F_CardType).ToString() + "\",");
            sb.AppendLine("\"cardidno\": \"" + JsonText(mOrder.F_CardNumber) + "\",");
            sb.AppendLine("\"zipcode\": \"" + JsonText(mOrder.F_PostCode) + "\",");
            sb.AppendLine("\"add\": \"" + JsonText(mOrder.F_Address) + "\",");
            sb.AppendLine("\"desc\": \"" + JsonText(mOrder.F_Desc) + "\",");
            sb.AppendLine("\"invoicetitle\": \"" + JsonText(mOrder.F_InvoiceTitle) + "\",");
            sb.AppendLine("\"expressmoney\": \"" + mOrder.F_ExpressMoney.ToString() + "\",");
            sb.AppendLine("\"email\": \"" + JsonText(mOrder.F_Email) + "\",");
            sb.AppendLine("\"isbespeak\": \"" + mOrder.F_IsBespeak.ToString() + "\",");
            sb.AppendLine("\"bespeakDate\": \"" + mOrder.F_BespeakDate.ToString() + "\",");
            sb.AppendLine("\"bespeakid\": \"" + "0" + "\",");
            sb.AppendLine("\"typeid\": \"" + ((int)(mOrder.F_TypeID)).ToString() + "\",");
            sb.AppendLine("\"tickettype\": \"" + ((int)mOrder.F_TicketTypeId).ToString() + "\",");
            sb.AppendLine("\"ticketcode\": \"" + "" + "\",");
            sb.AppendLine("\"productid\": \"" + mOrder.F_PrjPlayId.ToString() + "\",");
            sb.AppendLine("\"orderno\": \"" + JsonText(mOrder.F_OrderNo) + "\",");
            // Totals here use plain ToString with no fixed format, unlike BookWebOrderBeforePay.
            // For example, 12.5m is sent as "12.5", in the current culture's decimal notation.
            sb.AppendLine("\"ordertotalmoney\": \"" + (mOrder.F_TotalMoney).ToString() + "\",");
            sb.AppendLine("\"ordertotalAmount\": \"" + (mOrder.F_AmountMoney).ToString() + "\",");
            sb.AppendLine("\"policyid\": \"" + mOrder.F_SalePolicyId.ToString() + "\",");
            sb.AppendLine("\"userlockno\": \"" + JsonText(lockUserNo) + "\",");
            // In this method otheruserid comes from the otherUserId argument.
            sb.AppendLine("\"otheruserid\": \"" + JsonText(otherUserId) + "\",");
            sb.AppendLine("\"sourcecode\": \"" + JsonText(mOrder.F_SourceCode) + "\",");
            sb.AppendLine("\"taxpayerno\": \"" + JsonText(mOrder.F_Taxpayerno) + "\",");
            sb.AppendLine("\"islocalsystemorder\": \"" + "1" + "\",");
            sb.AppendLine("\"orderitem\": [");
            List<Tb_OrderItem> itemList =mOrder.OrderItemList ;
            int len = itemList.Count;
            int i = 1;
            foreach (Tb_OrderItem item in itemList)
            {
                sb.AppendLine("{");
                sb.AppendLine("\"priceid\": \"" + item.F_PriceId.ToString() + "\",");
                // Item members match the web booking except for the seat member, which is not sent
                // here.
                sb.AppendLine("\"seatid\": \"" + item.F_PrjPlaySeatId.ToString() + "\",");
                sb.AppendLine("\"count\": \"" + item.F_Count.ToString() + "\",");
                sb.AppendLine("\"username\": \"" + JsonText(item.F_CName) + "\",");
                sb.AppendLine("\"tel\": \"" + JsonText(item.F_Moble) + "\",");
                sb.AppendLine("\"cardtype\": \"" + "0" + "\",");
                sb.AppendLine("\"cardidno\": \"" + JsonText(item.F_BarCode) + "\"");
                sb.AppendLine("}");
                if (i < len)
                {
                    sb.AppendLine(",");
                }
                i++;
            }
            sb.AppendLine("]");
            Dictionary<string, object> outObject = GateWayClient.ServicesGetBodyDict(sb.ToString(), "BookOrderBeforePay", ref isSuccess);
            if (isSuccess)
            {
                // The order id is returned as the reply's text, not parsed, so any form the
                // gateway uses passes through unchanged.
                orderId = outObject["orderid"].ToString();
            }
            else
            {
                if (outObject.Keys.Contains("comment"))
                    comment = outObject["comment"].ToString();
            }
            return orderId;
        }
        /// <summary>
        /// Confirms payment of a booked local order and writes the codes that the gateway issues
        /// back into payOrder. It returns that same instance. Before the call, the order's items
        /// must carry the seat ids that the reply's tickets refer to.
        /// </summary>
        public static Tb_Order PayBookOrderBeforePay(Tb_Order payOrder,
                             int mF_StateId,string otherUserId, DateTime payTime, out bool isSuccess, out string comment)
        {
            isSuccess = false;
            comment = "";
            StringBuilder sb = new StringBuilder();
            // Both orderid and orderno carry the order's F_OrderNo.
            sb.AppendLine("\"orderid\": \"" + JsonText(payOrder.F_OrderNo) + "\",");
            sb.AppendLine("\"orderno\": \"" + JsonText(payOrder.F_OrderNo) + "\",");
            sb.AppendLine("\"otheruserid\": \"" + JsonText(otherUserId) + "\",");
            sb.AppendLine("\"orderpaytotal\": \"" + payOrder.F_AmountMoney.ToString() + "\",");
            sb.AppendLine("\"goodsmoney\": \"" + (payOrder.F_AmountMoney - payOrder.F_ExpressMoney).ToString() + "\",");
            sb.AppendLine("\"expressmoney\": \"" + payOrder.F_ExpressMoney.ToString() + "\",");
            // payTime is concatenated directly, which calls DateTime.ToString() and gives the
            // current culture's format.
            sb.AppendLine("\"paytime\": \"" + payTime  + "\",");
            // Only state 1 asks for printing. For example, mF_StateId 1 sends isprint "1", while 0
            // or 2 sends "0". The isprint member is last, so it has no comma.
            if (mF_StateId == 1)
            {
                sb.AppendLine("\"isprint\": \"" + "1" + "\"");
            }
            else
            {
                sb.AppendLine("\"isprint\": \"" + "0" + "\"");
            }
            Dictionary<string, object> outObject = GateWayClient.ServicesGetBodyDict(sb.ToString(), "PayBookOrderBeforePay", ref isSuccess);
            if (isSuccess)
            {
                // On success the order-level barcode, QR code URL and booking end date are
                // replaced with the gateway's values.
                payOrder.F_BarCode =outObject["orderbarcode"].ToString();
                payOrder.F_TwoDimensionalCode = outObject["orderqrcodeurl"].ToString();
                payOrder.F_BookEndDate = Convert.ToDateTime(outObject["orderbookenddate"]);
                ArrayList arrOrderItem = (ArrayList)outObject["ticket"];
                List<Tb_OrderItem> itemList = new List<Tb_OrderItem>();
                Tb_OrderItem mItem;
                Dictionary<string, object> itemDic;
                foreach (object item in arrOrderItem)
                {
                    itemDic = new Dictionary<string, object>();
                    itemDic = (Dictionary<string, object>)item;
                    // Each reply ticket is matched to an existing item by seat id. When several
                    // items share a seat id, Find returns the first one, so that item receives
                    // every matching ticket.
                    mItem = payOrder.OrderItemList.Find(m => m.F_PrjPlaySeatId ==Convert.ToInt32( itemDic["seatid"]));
                    // F_Id is set from ticketid with Convert.ToInt32, whereas GetOrderItemList
                    // reads line ids into F_Id64.
                    mItem.F_Id = Convert.ToInt32(itemDic["ticketid"]);
                    mItem.F_BarCode = itemDic["ticketbarcode"].ToString();
                    mItem.F_TwoDimensionalCode =itemDic["ticketqrcodeurl"].ToString();                    
                    itemList.Add(mItem);
                }
                // The item list is replaced by the matched items in the reply's ticket order. An
                // item whose seat is not in the reply is dropped from payOrder.OrderItemList.
                payOrder.OrderItemList = itemList;
            }
            else
            {
                if (outObject.Keys.Contains("comment"))
                    comment = outObject["comment"].ToString();
            }
            // On failure payOrder comes back unchanged and only isSuccess and comment report the
            // outcome.
            return payOrder;
        }
        /// <summary>
        /// Asks the gateway to print a booked order. The result is true only when the gateway call
        /// succeeds and printstatus is present and zero or more.
        /// </summary>
        public static bool PrintBookOrder(
            string orderId,
            string orderNo,
            out string comment)
        {
            bool isSuccess = false;
            comment = "";
            // printStatus starts at -1, so a successful reply without a printstatus member ends as
            // false. For example, a reply with comment only gives -1, so the method returns false.
            int printStatus = -1;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\"orderid\": \"" + JsonText(orderId) + "\",");
            sb.AppendLine("\"orderno\": \"" + JsonText(orderNo) + "\"");
            Dictionary<string, object> outObject = GateWayClient.ServicesGetBodyDict(sb.ToString(), "PrintBookOrder", ref isSuccess);
            if (isSuccess)
            {
                orderNo = outObject["orderno"].ToString();
                if (outObject.Keys.Contains("comment"))
                    comment = outObject["comment"].ToString();
                if (outObject.Keys.Contains("printstatus"))
                printStatus =Convert.ToInt32 (outObject["printstatus"]);
                // A negative print status turns gateway success into failure, and the comment read
                // just above is kept for the caller.
                if (printStatus < 0)
                {
                    isSuccess = false;
                }
            }
            else
            {
                if (outObject.Keys.Contains("comment"))
                    comment = outObject["comment"].ToString();
            }
            return isSuccess;
        }
        /// <summary>
        /// Cancels a booked, unpaid local order through the CancelOrderBeforePay operation. The
        /// result is the gateway flag unchanged, with the reply's comment when present.
        /// </summary>
        public static bool CancelBookOrderBeforePay(
            string orderId,
            string orderNo,string otherUserId,
            out string comment)
        {
            bool isSuccess = false;
            comment = "";
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\"orderid\": \"" + JsonText(orderId) + "\",");
            sb.AppendLine("\"orderno\": \"" + JsonText(orderNo) + "\",");
            sb.AppendLine("\"otheruserid\": \"" + JsonText(otherUserId) + "\"");
            Dictionary<string, object> outObject = GateWayClient.ServicesGetBodyDict(sb.ToString(), "CancelOrderBeforePay", ref isSuccess);
            if (isSuccess)
            {
                // On success the orderid key must exist in the reply, or the indexer throws.
                orderNo = outObject["orderid"].ToString();
                if (outObject.Keys.Contains("comment"))
                    comment = outObject["comment"].ToString();                
            }
            else
            {
                if (outObject.Keys.Contains("comment"))
                    comment = outObject["comment"].ToString();
            }
            return isSuccess;
        }
        /// <summary>
        /// Cancels an order through the CancelOrderByAdmin operation, sending only the order id and
        /// number. Success and the comment come straight from the gateway.
        /// </summary>
        public static bool CancelBookOrderByAdmin(
           string orderId,
           string orderNo,
           out string comment)
        {
            bool isSuccess = false;
            comment = "";
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\"orderid\": \"" + JsonText(orderId) + "\",");
            sb.AppendLine("\"orderno\": \"" + JsonText(orderNo) + "\"");
            Dictionary<string, object> outObject = GateWayClient.ServicesGetBodyDict(sb.ToString(), "CancelOrderByAdmin", ref isSuccess);
            if (isSuccess)
            {
                // As in the other cancel method, a successful reply must contain orderid.
                orderNo = outObject["orderid"].ToString();
                if (outObject.Keys.Contains("comment"))
                    comment = outObject["comment"].ToString();
            }
            else
            {
                if (outObject.Keys.Contains("comment"))
                    comment = outObject["comment"].ToString();
            }
            return isSuccess;
        }
        #endregion

        /// <summary>
        /// Escapes text so it can sit inside a quoted JSON string in the hand-built request bodies.
        /// null becomes an empty string.
        /// </summary>
        private static string JsonText(string value)
        {
            if (value == null)
                return "";
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    // Backslash must be escaped before any other use, otherwise an input ending in
                    // a backslash would escape the closing quote. For example, a\b becomes a\\b
                    // and a"b becomes a\"b.
                    case '\\': sb.Append("\\\\"); break;
                    case '"': sb.Append("\\\""); break;
                    default:
                        if (c < ' ')
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }
    }
}
