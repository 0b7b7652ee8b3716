/*
 * Client-side wrapper around the ticketing gateway: each static method packs its arguments into a
 * RequestParameter or model, wraps it in a MessageObject and sends it synchronously through
 * GateWayClient.Services. The five lookup methods differ only in the parameters they send and the
 * routine code they name. Each one unpacks the returned DataSet, table by table in one fixed
 * order, into typed lists returned through out parameters. BookPrintingVer2_0 sends an update for
 * one order item, returns the row the server sends back and writes a log entry, and
 * SendTicketPagesNote saves a paper-shortage note. No state is kept between calls; the print
 * update takes the same play, order and order item types that the lookups return.
 */
using System.Data;
using System.Collections.Generic;
using System;
using Global.Common.Model;
using Ticket.GateWayClient;
using Ticket.Utils;
using System.Text;
using Ticket.Model;
namespace AlvaTor.Client.Proxy
{
    /// <summary>
    /// 售票相关
    /// </summary>
    public class ServiceTicket
    {
        /// <summary>
        /// 获取售票信息
        /// </summary>
        /// <param name="F_BarCode">条码</param>
        /// <param name="F_IsBarCode">是否是条码查询</param>
        /// <param name="isCheckOrder">自助端机器码 本字段暂时闲置</param>
        /// <param name="F_PrintUser">打印人</param>
        /// <param name="PrintUserType">打印人类型</param>
        /// <param name="PrjPlayOrganId">查询的自助机构</param>
        /// <param name="F_ClientPhysicalMedia">网卡IP</param>
        /// <param name="orderList">订单，返回</param>
        /// <param name="oItemList">订单明细，返回</param>
        /// <param name="prjplayList">项目场次，返回</param>
        /// <param name="prjExList">演出项目信息扩展，返回</param>
        /// <param name="faceList"></param>
        /// <param name="priceList">价格</param>
        /// <param name="policyList">是否总分票</param>
        /// <param name="ticketPrintLogList">打印记录</param>
        /// <param name="areaList">区域</param>
        /// <param name="seatList">座位</param>  
        /// <param name="outMsg">返回的提示信息 只在用D码查询时用于获客户提示 其他情况若取不到则保持空字符</param>
        /// <returns></returns>
        public static bool GetInfoPrint(string F_BarCode, bool F_IsBarCode, int isCheckOrder, string F_PrintUser, byte PrintUserType, string PrjPlayOrganId, string F_ClientPhysicalMedia, out List<Order.Model.Tb_Order> orderList, out List<Order.Model.Tb_OrderItem> oItemList, out List<PrjPlay.Model.Tb_PrjPlay> prjplayList, out List<PrjPlay.Model.Tb_ProjectEx> prjExList, out List<PrjPlay.Model.Tb_PrjPlayFace> faceList, out List<PrjPlay.Model.Tb_PrjPlayPrice> priceList, out List<PrjPlay.Model.Tb_PrjPlaySalePolicy> policyList, out List<TicketPrintLog> ticketPrintLogList, out List<PrjPlay.Model.Tb_PrjPlaySeatPicArea> areaList, out List<PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat> seatList, out string outMsg)
        {
            // The result starts false and every out list is created before the request is sent, so
            // the caller gets empty, non-null lists whenever the gateway fails or the reply holds
            // no order item rows.
            var result = false;
            outMsg = string.Empty;
            orderList = new List<Order.Model.Tb_Order>();
            oItemList = new List<Order.Model.Tb_OrderItem>();
            prjplayList = new List<PrjPlay.Model.Tb_PrjPlay>();
            faceList = new List<PrjPlay.Model.Tb_PrjPlayFace>();
            priceList = new List<PrjPlay.Model.Tb_PrjPlayPrice>();
            policyList = new List<PrjPlay.Model.Tb_PrjPlaySalePolicy>();
            areaList = new List<PrjPlay.Model.Tb_PrjPlaySeatPicArea>();
            seatList = new List<PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat>();
            prjExList = new List<PrjPlay.Model.Tb_ProjectEx>();
            ticketPrintLogList = new List<TicketPrintLog>();

            System.DateTime startDate = System.DateTime.Now;
            MessageObject msgObj = new MessageObject();

            PrjPlay.Model.Parameter.Tb_PrjPlaySaleLicParameter para = new PrjPlay.Model.Parameter.Tb_PrjPlaySaleLicParameter();
            RequestParameter param = new RequestParameter();
            MessageObject msgObject = new MessageObject();
            EnumRequestResult enumResult = EnumRequestResult.None;
            // Keys are sent exactly as written, including the @ prefix. This overload sends the
            // barcode and its bool flag under @F_BarCode and @F_IsBarCode, where the byte
            // overloads send @Code and @CodeType instead.
            param.Add("@F_ClientPhysicalMedia", F_ClientPhysicalMedia);
            param.Add("@F_PrintUser", F_PrintUser);

            param.Add("@F_BarCode", F_BarCode);
            param.Add("@F_IsBarCode", F_IsBarCode);
            param.Add("@PrintUserType", PrintUserType);
            // PrjPlayOrganId is sent as one string under the plural key @PrjPlayOrganIds; nothing
            // here splits or checks it.
            param.Add("@PrjPlayOrganIds", PrjPlayOrganId);
            // ActionId, FunctionId and DbSourceType mark this request as a GetDataSet read against
            // the main database for the order item action, and FunctionIdCode below gives the
            // routine code.
            msgObj.ActionId = EnumActionId.Tb_OrderItem;
            msgObj.BizObject = param;
            msgObj.FunctionId = EnumFunctionId.GetDataSet;
            msgObj.DbSourceType = EnumDbSourceType.MainDB;

            // This routine code belongs to the bool overload. The parsing below is the same in
            // every lookup: orders, items, plays, faces, prices, policies, project extensions and
            // print counts, then optional areas and seats.
            msgObj.FunctionIdCode = "GetInfoPrintVer3_1";

            // Nothing here catches exceptions. An exception from this call or from the parsing
            // below goes straight to the caller, and the out lists are then not handed back.
            msgObject = GateWayClient.Services(msgObj);

            DateTime endDate = System.DateTime.Now;
            TimeSpan ts2 = endDate - startDate;

            // Only an exact Success result is parsed. Any other value, None included, returns
            // false with all lists empty and outMsg empty.
            enumResult = msgObject.EnumResult;
            if (enumResult == EnumRequestResult.Success)
            {
                // The reply object is cast directly to DataSet, so a reply of another type throws
                // InvalidCastException here.
                DataSet ds = (DataSet)msgObject.BizObject;

                //根据条码查询门票信息
                if (ds.Tables.Count > 1)
                {
                    // More than one table means a full ticket result. Tables 0 to 7 are then
                    // indexed without checks, so such a reply must hold at least eight tables; a
                    // reply of three tables would throw when it reaches table 3. Each model is
                    // built from its row by its own constructor.
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        Order.Model.Tb_Order m = new Order.Model.Tb_Order(row);
                        orderList.Add(m);
                    }
                    // Table 1 fills oItemList, and only this list decides the return value further
                    // down. Orders and plays can be filled while the method still returns false
                    // because this table was empty.
                    foreach (DataRow row in ds.Tables[1].Rows)
                    {
                        Order.Model.Tb_OrderItem iMod = new Order.Model.Tb_OrderItem(row);
                        oItemList.Add(iMod);
                    }
                    foreach (DataRow row in ds.Tables[2].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlay pMod = new PrjPlay.Model.Tb_PrjPlay(row);
                        prjplayList.Add(pMod);
                    }
                    byte[] image;
                    foreach (DataRow row in ds.Tables[3].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlayFace mod = new PrjPlay.Model.Tb_PrjPlayFace(row);
                        faceList.Add(mod);
                    }
                    foreach (DataRow row in ds.Tables[4].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlayPrice mod = new PrjPlay.Model.Tb_PrjPlayPrice(row);
                        priceList.Add(mod);
                    }
                    foreach (DataRow row in ds.Tables[5].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlaySalePolicy mod = new PrjPlay.Model.Tb_PrjPlaySalePolicy(row);
                        policyList.Add(mod);
                    }
                    foreach (DataRow row in ds.Tables[6].Rows)
                    {
                        PrjPlay.Model.Tb_ProjectEx expmod = new PrjPlay.Model.Tb_ProjectEx(row);
                        prjExList.Add(expmod);
                    }
                    // Print counts are not built through a row constructor. Only F_OrderItemId and
                    // F_Count are read, by column name, with Convert.ToInt32, so a missing column
                    // or a DBNull value throws. For example, the row (F_OrderItemId 5, F_Count 2)
                    // becomes an entry with F_OrderItemId 5 and F_PrintCount 2.
                    foreach (DataRow row in ds.Tables[7].Rows)
                    {
                        TicketPrintLog mod = new TicketPrintLog();
                        mod.F_OrderItemId = Convert.ToInt32(row["F_OrderItemId"]);
                        mod.F_PrintCount = Convert.ToInt32(row["F_Count"]);
                        ticketPrintLogList.Add(mod);
                    }

                    // Area and seat tables are optional. With exactly eight tables, areaList and
                    // seatList stay empty. With nine or more, both table 8 and table 9 are read,
                    // so the reply then needs ten tables.
                    if (ds.Tables.Count > 8)
                    {
                        foreach (DataRow row in ds.Tables[8].Rows)
                        {
                            PrjPlay.Model.Tb_PrjPlaySeatPicArea mod = new PrjPlay.Model.Tb_PrjPlaySeatPicArea(row);
                            areaList.Add(mod);
                        }
                        foreach (DataRow row in ds.Tables[9].Rows)
                        {
                            PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat mod = new PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat(row);
                            seatList.Add(mod);
                        }
                    }
                }

                else if (ds.Tables.Count == 1)
                {
                    // A single-table reply is read as a message, not as data. If that table has
                    // exactly one row, its fourth column becomes outMsg; with zero or several rows
                    // outMsg stays empty. oItemList is still empty in this case, so the method
                    // returns false either way. A DataSet with no tables matches neither branch
                    // and also returns false.
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        DataRow row = ds.Tables[0].Rows[0];
                        // The message is read by position, so it must stay the fourth column of
                        // the row. DBNull.ToString gives an empty string, so a null message leaves
                        // outMsg empty.
                        outMsg = row[3].ToString();
                    }
                }
                // Example: a ten-table reply with two rows in table 1 returns true and fills every
                // list. An eight-table reply whose table 1 is empty returns false, although
                // orderList may hold rows.
                if (oItemList.Count > 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                // On gateway failure the gateway's Result text is not copied into outMsg, unlike
                // in BookPrintingVer2_0.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 获取售票信息 3.0
        /// </summary>
        /// <param name="Code">条码</param>
        /// <param name="CodeType">是否是条码查询 0 自助票务 1 检票机F码 2售票机C码 4 景区检票机车检</param>
        /// <param name="isCheckOrder">自助端机器码 本字段暂时闲置</param>
        /// <param name="F_PrintUser">打印人:自助机标识或售票打印人</param>
        /// <param name="PrintUserType">打印人类型</param>
        /// <param name="PrjPlayOrganId">查询的自助机构</param>
        /// <param name="F_ClientPhysicalMedia">网卡IP</param>
        /// <param name="orderList">订单，返回</param>
        /// <param name="oItemList">订单明细，返回</param>
        /// <param name="prjplayList">项目场次，返回</param>
        /// <param name="prjExList">演出项目信息扩展，返回</param>
        /// <param name="faceList"></param>
        /// <param name="priceList">价格</param>
        /// <param name="policyList">是否总分票</param>
        /// <param name="ticketPrintLogList">打印记录</param>
        /// <param name="areaList">区域</param>
        /// <param name="seatList">座位</param>  
        /// <param name="outMsg">返回的提示信息 只在用D码查询时用于获客户提示 其他情况若取不到则保持空字符</param>
        /// <returns></returns>
        public static bool GetInfoPrint(string Code, byte CodeType, int isCheckOrder, string F_PrintUser, byte PrintUserType, string PrjPlayOrganId, string F_ClientPhysicalMedia, out List<Order.Model.Tb_Order> orderList, out List<Order.Model.Tb_OrderItem> oItemList, out List<PrjPlay.Model.Tb_PrjPlay> prjplayList, out List<PrjPlay.Model.Tb_ProjectEx> prjExList, out List<PrjPlay.Model.Tb_PrjPlayFace> faceList, out List<PrjPlay.Model.Tb_PrjPlayPrice> priceList, out List<PrjPlay.Model.Tb_PrjPlaySalePolicy> policyList, out List<TicketPrintLog> ticketPrintLogList, out List<PrjPlay.Model.Tb_PrjPlaySeatPicArea> areaList, out List<PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat> seatList, out string outMsg)
        {
            // The flow is the same as in the bool overload, but the lookup is keyed by a code and
            // a numeric CodeType. The second parameter is a byte, so a call that passes a constant
            // int such as 1 binds to this overload, and a call that passes a bool binds to the
            // F_IsBarCode overload.
            var result = false;
            outMsg = string.Empty;
            orderList = new List<Order.Model.Tb_Order>();
            oItemList = new List<Order.Model.Tb_OrderItem>();
            prjplayList = new List<PrjPlay.Model.Tb_PrjPlay>();
            faceList = new List<PrjPlay.Model.Tb_PrjPlayFace>();
            priceList = new List<PrjPlay.Model.Tb_PrjPlayPrice>();
            policyList = new List<PrjPlay.Model.Tb_PrjPlaySalePolicy>();
            areaList = new List<PrjPlay.Model.Tb_PrjPlaySeatPicArea>();
            seatList = new List<PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat>();
            prjExList = new List<PrjPlay.Model.Tb_ProjectEx>();
            ticketPrintLogList = new List<TicketPrintLog>();

            System.DateTime startDate = System.DateTime.Now;
            MessageObject msgObj = new MessageObject();

            PrjPlay.Model.Parameter.Tb_PrjPlaySaleLicParameter para = new PrjPlay.Model.Parameter.Tb_PrjPlaySaleLicParameter();
            RequestParameter param = new RequestParameter();
            MessageObject msgObject = new MessageObject();
            EnumRequestResult enumResult = EnumRequestResult.None;
            param.Add("@F_ClientPhysicalMedia", F_ClientPhysicalMedia);
            param.Add("@F_PrintUser", F_PrintUser);

            // @Code and @CodeType take the place of the barcode pair. CodeType is sent as the raw
            // byte with no range check, so a value not listed in the summary reaches the server
            // unchanged.
            param.Add("@Code", Code);
            param.Add("@CodeType", CodeType);
            param.Add("@PrintUserType", PrintUserType);
            param.Add("@PrjPlayOrganIds", PrjPlayOrganId);
            msgObj.ActionId = EnumActionId.Tb_OrderItem;
            msgObj.BizObject = param;
            msgObj.FunctionId = EnumFunctionId.GetDataSet;
            msgObj.DbSourceType = EnumDbSourceType.MainDB;

            // Only this routine code, together with the parameter keys, sets this overload apart
            // from GetInfoPrint4_1. The reply is parsed in the same table order as in the other
            // lookups.
            msgObj.FunctionIdCode = "GetInfoPrintVer4_3";

            msgObject = GateWayClient.Services(msgObj);

            DateTime endDate = System.DateTime.Now;
            TimeSpan ts2 = endDate - startDate;

            enumResult = msgObject.EnumResult;
            // Any result other than Success skips the parsing, and the empty lists created above
            // are returned with false.
            if (enumResult == EnumRequestResult.Success)
            {
                DataSet ds = (DataSet)msgObject.BizObject;

                //根据条码查询门票信息
                if (ds.Tables.Count > 1)
                {
                    // As in the other lookups, a reply with more than one table must carry at
                    // least eight, because tables 0 to 7 are all indexed.
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        Order.Model.Tb_Order m = new Order.Model.Tb_Order(row);
                        orderList.Add(m);
                    }
                    foreach (DataRow row in ds.Tables[1].Rows)
                    {
                        Order.Model.Tb_OrderItem iMod = new Order.Model.Tb_OrderItem(row);
                        oItemList.Add(iMod);
                    }
                    foreach (DataRow row in ds.Tables[2].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlay pMod = new PrjPlay.Model.Tb_PrjPlay(row);
                        prjplayList.Add(pMod);
                    }
                    byte[] image;
                    foreach (DataRow row in ds.Tables[3].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlayFace mod = new PrjPlay.Model.Tb_PrjPlayFace(row);
                        faceList.Add(mod);
                    }
                    foreach (DataRow row in ds.Tables[4].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlayPrice mod = new PrjPlay.Model.Tb_PrjPlayPrice(row);
                        priceList.Add(mod);
                    }
                    foreach (DataRow row in ds.Tables[5].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlaySalePolicy mod = new PrjPlay.Model.Tb_PrjPlaySalePolicy(row);
                        policyList.Add(mod);
                    }
                    foreach (DataRow row in ds.Tables[6].Rows)
                    {
                        PrjPlay.Model.Tb_ProjectEx expmod = new PrjPlay.Model.Tb_ProjectEx(row);
                        prjExList.Add(expmod);
                    }
                    // In table 7 only the columns F_OrderItemId and F_Count are read; any other
                    // columns are ignored, and DBNull in either one throws.
                    foreach (DataRow row in ds.Tables[7].Rows)
                    {
                        TicketPrintLog mod = new TicketPrintLog();
                        mod.F_OrderItemId = Convert.ToInt32(row["F_OrderItemId"]);
                        mod.F_PrintCount = Convert.ToInt32(row["F_Count"]);
                        ticketPrintLogList.Add(mod);
                    }

                    // Seat layout data is read only when more than eight tables arrive, and then
                    // table 9 must exist as well. Otherwise areaList and seatList stay empty.
                    if (ds.Tables.Count > 8)
                    {
                        foreach (DataRow row in ds.Tables[8].Rows)
                        {
                            PrjPlay.Model.Tb_PrjPlaySeatPicArea mod = new PrjPlay.Model.Tb_PrjPlaySeatPicArea(row);
                            areaList.Add(mod);
                        }
                        foreach (DataRow row in ds.Tables[9].Rows)
                        {
                            PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat mod = new PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat(row);
                            seatList.Add(mod);
                        }
                    }
                }
                else if (ds.Tables.Count == 1)
                {
                    // A lone one-row table carries the prompt text in its fourth column. The
                    // method still returns false here, because no order items were read.
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        DataRow row = ds.Tables[0].Rows[0];
                        outMsg = row[3].ToString();
                    }
                }
                // The method returns true only when at least one order item row was read from
                // table 1.
                if (oItemList.Count > 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 只针对检票机方法
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="CodeType"></param>
        /// <param name="isCheckOrder"></param>
        /// <param name="F_PrintUser"></param>
        /// <param name="PrintUserType"></param>
        /// <param name="PrjPlayOrganId"></param>
        /// <param name="F_ClientPhysicalMedia"></param>
        /// <param name="orderList"></param>
        /// <param name="oItemList"></param>
        /// <param name="prjplayList"></param>
        /// <param name="prjExList"></param>
        /// <param name="faceList"></param>
        /// <param name="priceList"></param>
        /// <param name="policyList"></param>
        /// <param name="ticketPrintLogList"></param>
        /// <param name="areaList"></param>
        /// <param name="seatList"></param>
        /// <param name="outMsg"></param>
        /// <returns></returns>
        public static bool GetInfoPrint4_1(string Code, byte CodeType, int isCheckOrder, string F_PrintUser, byte PrintUserType, string PrjPlayOrganId, string F_ClientPhysicalMedia, out List<Order.Model.Tb_Order> orderList, out List<Order.Model.Tb_OrderItem> oItemList, out List<PrjPlay.Model.Tb_PrjPlay> prjplayList, out List<PrjPlay.Model.Tb_ProjectEx> prjExList, out List<PrjPlay.Model.Tb_PrjPlayFace> faceList, out List<PrjPlay.Model.Tb_PrjPlayPrice> priceList, out List<PrjPlay.Model.Tb_PrjPlaySalePolicy> policyList, out List<TicketPrintLog> ticketPrintLogList, out List<PrjPlay.Model.Tb_PrjPlaySeatPicArea> areaList, out List<PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat> seatList, out string outMsg)
        {
            // The request has the same shape as the byte overload of GetInfoPrint, with the same
            // keys and the same parsing. Only the routine code below differs, so callers choose
            // between the two by routine, not by parameters.
            var result = false;
            outMsg = string.Empty;
            orderList = new List<Order.Model.Tb_Order>();
            oItemList = new List<Order.Model.Tb_OrderItem>();
            prjplayList = new List<PrjPlay.Model.Tb_PrjPlay>();
            faceList = new List<PrjPlay.Model.Tb_PrjPlayFace>();
            priceList = new List<PrjPlay.Model.Tb_PrjPlayPrice>();
            policyList = new List<PrjPlay.Model.Tb_PrjPlaySalePolicy>();
            areaList = new List<PrjPlay.Model.Tb_PrjPlaySeatPicArea>();
            seatList = new List<PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat>();
            prjExList = new List<PrjPlay.Model.Tb_ProjectEx>();
            ticketPrintLogList = new List<TicketPrintLog>();

            System.DateTime startDate = System.DateTime.Now;
            MessageObject msgObj = new MessageObject();

            PrjPlay.Model.Parameter.Tb_PrjPlaySaleLicParameter para = new PrjPlay.Model.Parameter.Tb_PrjPlaySaleLicParameter();
            RequestParameter param = new RequestParameter();
            MessageObject msgObject = new MessageObject();
            EnumRequestResult enumResult = EnumRequestResult.None;
            param.Add("@F_ClientPhysicalMedia", F_ClientPhysicalMedia);
            param.Add("@F_PrintUser", F_PrintUser);

            param.Add("@Code", Code);
            param.Add("@CodeType", CodeType);
            param.Add("@PrintUserType", PrintUserType);
            param.Add("@PrjPlayOrganIds", PrjPlayOrganId);
            msgObj.ActionId = EnumActionId.Tb_OrderItem;
            msgObj.BizObject = param;
            msgObj.FunctionId = EnumFunctionId.GetDataSet;
            msgObj.DbSourceType = EnumDbSourceType.MainDB;

            // This routine code is all that sets this method apart from the byte overload of
            // GetInfoPrint.
            msgObj.FunctionIdCode = "GetInfoPrintVer4_1_1";

            msgObject = GateWayClient.Services(msgObj);

            DateTime endDate = System.DateTime.Now;
            TimeSpan ts2 = endDate - startDate;

            enumResult = msgObject.EnumResult;
            if (enumResult == EnumRequestResult.Success)
            {
                // The reply is cast directly to DataSet; a reply of another type throws, and
                // nothing here catches it.
                DataSet ds = (DataSet)msgObject.BizObject;

                //根据条码查询门票信息
                if (ds.Tables.Count > 1)
                {
                    // Tables 0 to 7 are read in fixed positions, so the reply must keep this table
                    // order and hold at least eight tables once it holds more than one.
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        Order.Model.Tb_Order m = new Order.Model.Tb_Order(row);
                        orderList.Add(m);
                    }
                    foreach (DataRow row in ds.Tables[1].Rows)
                    {
                        Order.Model.Tb_OrderItem iMod = new Order.Model.Tb_OrderItem(row);
                        oItemList.Add(iMod);
                    }
                    foreach (DataRow row in ds.Tables[2].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlay pMod = new PrjPlay.Model.Tb_PrjPlay(row);
                        prjplayList.Add(pMod);
                    }
                    byte[] image;
                    foreach (DataRow row in ds.Tables[3].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlayFace mod = new PrjPlay.Model.Tb_PrjPlayFace(row);
                        faceList.Add(mod);
                    }
                    foreach (DataRow row in ds.Tables[4].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlayPrice mod = new PrjPlay.Model.Tb_PrjPlayPrice(row);
                        priceList.Add(mod);
                    }
                    foreach (DataRow row in ds.Tables[5].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlaySalePolicy mod = new PrjPlay.Model.Tb_PrjPlaySalePolicy(row);
                        policyList.Add(mod);
                    }
                    foreach (DataRow row in ds.Tables[6].Rows)
                    {
                        PrjPlay.Model.Tb_ProjectEx expmod = new PrjPlay.Model.Tb_ProjectEx(row);
                        prjExList.Add(expmod);
                    }
                    // Print counts are read from F_OrderItemId and F_Count by name and converted
                    // to int, so a DBNull value or a missing column throws.
                    foreach (DataRow row in ds.Tables[7].Rows)
                    {
                        TicketPrintLog mod = new TicketPrintLog();
                        mod.F_OrderItemId = Convert.ToInt32(row["F_OrderItemId"]);
                        mod.F_PrintCount = Convert.ToInt32(row["F_Count"]);
                        ticketPrintLogList.Add(mod);
                    }

                    // Area and seat tables are read only when more than eight tables arrive, and
                    // then both tables 8 and 9 are read.
                    if (ds.Tables.Count > 8)
                    {
                        foreach (DataRow row in ds.Tables[8].Rows)
                        {
                            PrjPlay.Model.Tb_PrjPlaySeatPicArea mod = new PrjPlay.Model.Tb_PrjPlaySeatPicArea(row);
                            areaList.Add(mod);
                        }
                        foreach (DataRow row in ds.Tables[9].Rows)
                        {
                            PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat mod = new PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat(row);
                            seatList.Add(mod);
                        }
                    }
                }
                else if (ds.Tables.Count == 1)
                {
                    // Only a single table with exactly one row yields a message, taken from column
                    // index 3.
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        DataRow row = ds.Tables[0].Rows[0];
                        outMsg = row[3].ToString();
                    }
                }
                // A successful gateway call that returns no order item rows still gives false.
                if (oItemList.Count > 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }
		
		public static bool GetInfoPrint2026(string Code,string OldCode, byte CodeType, int isCheckOrder, string F_PrintUser, byte PrintUserType, string PrjPlayOrganId, string F_ClientPhysicalMedia, out List<Order.Model.Tb_Order> orderList, out List<Order.Model.Tb_OrderItem> oItemList, out List<PrjPlay.Model.Tb_PrjPlay> prjplayList, out List<PrjPlay.Model.Tb_ProjectEx> prjExList, out List<PrjPlay.Model.Tb_PrjPlayFace> faceList, out List<PrjPlay.Model.Tb_PrjPlayPrice> priceList, out List<PrjPlay.Model.Tb_PrjPlaySalePolicy> policyList, out List<TicketPrintLog> ticketPrintLogList, out List<PrjPlay.Model.Tb_PrjPlaySeatPicArea> areaList, out List<PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat> seatList, out string outMsg)
        {
            var result = false;
            outMsg = string.Empty;
            orderList = new List<Order.Model.Tb_Order>();
            oItemList = new List<Order.Model.Tb_OrderItem>();
            prjplayList = new List<PrjPlay.Model.Tb_PrjPlay>();
            faceList = new List<PrjPlay.Model.Tb_PrjPlayFace>();
            priceList = new List<PrjPlay.Model.Tb_PrjPlayPrice>();
            policyList = new List<PrjPlay.Model.Tb_PrjPlaySalePolicy>();
            areaList = new List<PrjPlay.Model.Tb_PrjPlaySeatPicArea>();
            seatList = new List<PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat>();
            prjExList = new List<PrjPlay.Model.Tb_ProjectEx>();
            ticketPrintLogList = new List<TicketPrintLog>();

            System.DateTime startDate = System.DateTime.Now;
            MessageObject msgObj = new MessageObject();

            PrjPlay.Model.Parameter.Tb_PrjPlaySaleLicParameter para = new PrjPlay.Model.Parameter.Tb_PrjPlaySaleLicParameter();
            RequestParameter param = new RequestParameter();
            MessageObject msgObject = new MessageObject();
            EnumRequestResult enumResult = EnumRequestResult.None;
            param.Add("@F_ClientPhysicalMedia", F_ClientPhysicalMedia);
            param.Add("@F_PrintUser", F_PrintUser);

            param.Add("@Code", Code);
            // OldCode is sent unchanged next to Code; the method does not compare or check the two
            // values.
            param.Add("@OldCode", OldCode);
            param.Add("@CodeType", CodeType);
            param.Add("@PrintUserType", PrintUserType);
            param.Add("@PrjPlayOrganIds", PrjPlayOrganId);
            msgObj.ActionId = EnumActionId.Tb_OrderItem;
            msgObj.BizObject = param;
            msgObj.FunctionId = EnumFunctionId.GetDataSet;
            msgObj.DbSourceType = EnumDbSourceType.MainDB;

            // This routine code is what selects the OldCode-aware lookup; the rest of the request
            // matches the other lookups.
            msgObj.FunctionIdCode = "GetInfoPrintVer2026";

            msgObject = GateWayClient.Services(msgObj);

            DateTime endDate = System.DateTime.Now;
            TimeSpan ts2 = endDate - startDate;

            enumResult = msgObject.EnumResult;
            if (enumResult == EnumRequestResult.Success)
            {
                // The cast to DataSet assumes that a Success reply always carries one; any other
                // reply object throws here.
                DataSet ds = (DataSet)msgObject.BizObject;

                //根据条码查询门票信息
                if (ds.Tables.Count > 1)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        Order.Model.Tb_Order m = new Order.Model.Tb_Order(row);
                        orderList.Add(m);
                    }
                    foreach (DataRow row in ds.Tables[1].Rows)
                    {
                        Order.Model.Tb_OrderItem iMod = new Order.Model.Tb_OrderItem(row);
                        oItemList.Add(iMod);
                    }
                    foreach (DataRow row in ds.Tables[2].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlay pMod = new PrjPlay.Model.Tb_PrjPlay(row);
                        prjplayList.Add(pMod);
                    }
                    byte[] image;
                    foreach (DataRow row in ds.Tables[3].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlayFace mod = new PrjPlay.Model.Tb_PrjPlayFace(row);
                        faceList.Add(mod);
                    }
                    foreach (DataRow row in ds.Tables[4].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlayPrice mod = new PrjPlay.Model.Tb_PrjPlayPrice(row);
                        priceList.Add(mod);
                    }
                    foreach (DataRow row in ds.Tables[5].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlaySalePolicy mod = new PrjPlay.Model.Tb_PrjPlaySalePolicy(row);
                        policyList.Add(mod);
                    }
                    foreach (DataRow row in ds.Tables[6].Rows)
                    {
                        PrjPlay.Model.Tb_ProjectEx expmod = new PrjPlay.Model.Tb_ProjectEx(row);
                        prjExList.Add(expmod);
                    }
                    // As in the other lookups, table 7 gives only item ids and print counts,
                    // converted with Convert.ToInt32.
                    foreach (DataRow row in ds.Tables[7].Rows)
                    {
                        TicketPrintLog mod = new TicketPrintLog();
                        mod.F_OrderItemId = Convert.ToInt32(row["F_OrderItemId"]);
                        mod.F_PrintCount = Convert.ToInt32(row["F_Count"]);
                        ticketPrintLogList.Add(mod);
                    }

                    // With exactly eight tables the seat lists stay empty; with more than eight,
                    // tables 8 and 9 are both required.
                    if (ds.Tables.Count > 8)
                    {
                        foreach (DataRow row in ds.Tables[8].Rows)
                        {
                            PrjPlay.Model.Tb_PrjPlaySeatPicArea mod = new PrjPlay.Model.Tb_PrjPlaySeatPicArea(row);
                            areaList.Add(mod);
                        }
                        foreach (DataRow row in ds.Tables[9].Rows)
                        {
                            PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat mod = new PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat(row);
                            seatList.Add(mod);
                        }
                    }
                }
                else if (ds.Tables.Count == 1)
                {
                    // A one-table, one-row reply gives outMsg from column index 3 and leaves the
                    // method returning false.
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        DataRow row = ds.Tables[0].Rows[0];
                        outMsg = row[3].ToString();
                    }
                }
                // The return value depends only on whether order item rows arrived.
                if (oItemList.Count > 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }
		
		public static bool GetInfoPrintVer20260411(string Code, string OldCode, string souceCode, byte CodeType, int isCheckOrder, string F_PrintUser, byte PrintUserType, string PrjPlayOrganId, string F_ClientPhysicalMedia, out List<Order.Model.Tb_Order> orderList, out List<Order.Model.Tb_OrderItem> oItemList, out List<PrjPlay.Model.Tb_PrjPlay> prjplayList, out List<PrjPlay.Model.Tb_ProjectEx> prjExList, out List<PrjPlay.Model.Tb_PrjPlayFace> faceList, out List<PrjPlay.Model.Tb_PrjPlayPrice> priceList, out List<PrjPlay.Model.Tb_PrjPlaySalePolicy> policyList, out List<TicketPrintLog> ticketPrintLogList, out List<PrjPlay.Model.Tb_PrjPlaySeatPicArea> areaList, out List<PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat> seatList, out string outMsg)
        {
            var result = false;
            outMsg = string.Empty;
            orderList = new List<Order.Model.Tb_Order>();
            oItemList = new List<Order.Model.Tb_OrderItem>();
            prjplayList = new List<PrjPlay.Model.Tb_PrjPlay>();
            faceList = new List<PrjPlay.Model.Tb_PrjPlayFace>();
            priceList = new List<PrjPlay.Model.Tb_PrjPlayPrice>();
            policyList = new List<PrjPlay.Model.Tb_PrjPlaySalePolicy>();
            areaList = new List<PrjPlay.Model.Tb_PrjPlaySeatPicArea>();
            seatList = new List<PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat>();
            prjExList = new List<PrjPlay.Model.Tb_ProjectEx>();
            ticketPrintLogList = new List<TicketPrintLog>();

            System.DateTime startDate = System.DateTime.Now;
            MessageObject msgObj = new MessageObject();

            PrjPlay.Model.Parameter.Tb_PrjPlaySaleLicParameter para = new PrjPlay.Model.Parameter.Tb_PrjPlaySaleLicParameter();
            RequestParameter param = new RequestParameter();
            MessageObject msgObject = new MessageObject();
            EnumRequestResult enumResult = EnumRequestResult.None;
            param.Add("@F_ClientPhysicalMedia", F_ClientPhysicalMedia);
            param.Add("@F_PrintUser", F_PrintUser);

            param.Add("@Code", Code);
            param.Add("@OldCode", OldCode);
            // The parameter is spelled souceCode but the key sent is @SourceCode; the key is what
            // reaches the request.
            param.Add("@SourceCode", souceCode);
            param.Add("@CodeType", CodeType);
            param.Add("@PrintUserType", PrintUserType);
            param.Add("@PrjPlayOrganIds", PrjPlayOrganId);
            msgObj.ActionId = EnumActionId.Tb_OrderItem;
            msgObj.BizObject = param;
            msgObj.FunctionId = EnumFunctionId.GetDataSet;
            msgObj.DbSourceType = EnumDbSourceType.MainDB;

            // This routine code pairs with the three-code parameter set above.
            msgObj.FunctionIdCode = "GetInfoPrintVer20260411";

            msgObject = GateWayClient.Services(msgObj);

            DateTime endDate = System.DateTime.Now;
            TimeSpan ts2 = endDate - startDate;

            enumResult = msgObject.EnumResult;
            if (enumResult == EnumRequestResult.Success)
            {
                // A Success reply must carry a DataSet; nothing here checks its type or null
                // before use.
                DataSet ds = (DataSet)msgObject.BizObject;

                //根据条码查询门票信息
                if (ds.Tables.Count > 1)
                {
                    // Tables 0 to 7 are all indexed once more than one table arrives, so a shorter
                    // multi-table reply throws.
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        Order.Model.Tb_Order m = new Order.Model.Tb_Order(row);
                        orderList.Add(m);
                    }
                    foreach (DataRow row in ds.Tables[1].Rows)
                    {
                        Order.Model.Tb_OrderItem iMod = new Order.Model.Tb_OrderItem(row);
                        oItemList.Add(iMod);
                    }
                    foreach (DataRow row in ds.Tables[2].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlay pMod = new PrjPlay.Model.Tb_PrjPlay(row);
                        prjplayList.Add(pMod);
                    }
                    byte[] image;
                    foreach (DataRow row in ds.Tables[3].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlayFace mod = new PrjPlay.Model.Tb_PrjPlayFace(row);
                        faceList.Add(mod);
                    }
                    foreach (DataRow row in ds.Tables[4].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlayPrice mod = new PrjPlay.Model.Tb_PrjPlayPrice(row);
                        priceList.Add(mod);
                    }
                    foreach (DataRow row in ds.Tables[5].Rows)
                    {
                        PrjPlay.Model.Tb_PrjPlaySalePolicy mod = new PrjPlay.Model.Tb_PrjPlaySalePolicy(row);
                        policyList.Add(mod);
                    }
                    foreach (DataRow row in ds.Tables[6].Rows)
                    {
                        PrjPlay.Model.Tb_ProjectEx expmod = new PrjPlay.Model.Tb_ProjectEx(row);
                        prjExList.Add(expmod);
                    }
                    // Each row of table 7 becomes a TicketPrintLog that holds only the item id and
                    // its print count.
                    foreach (DataRow row in ds.Tables[7].Rows)
                    {
                        TicketPrintLog mod = new TicketPrintLog();
                        mod.F_OrderItemId = Convert.ToInt32(row["F_OrderItemId"]);
                        mod.F_PrintCount = Convert.ToInt32(row["F_Count"]);
                        ticketPrintLogList.Add(mod);
                    }

                    // The seat tables are optional, but when more than eight tables arrive, table
                    // 9 must exist too.
                    if (ds.Tables.Count > 8)
                    {
                        foreach (DataRow row in ds.Tables[8].Rows)
                        {
                            PrjPlay.Model.Tb_PrjPlaySeatPicArea mod = new PrjPlay.Model.Tb_PrjPlaySeatPicArea(row);
                            areaList.Add(mod);
                        }
                        foreach (DataRow row in ds.Tables[9].Rows)
                        {
                            PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat mod = new PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat(row);
                            seatList.Add(mod);
                        }
                    }
                }
                else if (ds.Tables.Count == 1)
                {
                    // The fourth column of a lone one-row table is the prompt text returned
                    // through outMsg.
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        DataRow row = ds.Tables[0].Rows[0];
                        outMsg = row[3].ToString();
                    }
                }
                // The same rule as in every lookup: at least one order item gives true.
                if (oItemList.Count > 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                // Gateway failure returns false with empty lists and an empty outMsg.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 打印操作 打印日志展示
        /// </summary>
        /// <param name="mUser"></param>
        /// <param name="mprjPlay">项目</param>
        /// <param name="morder"></param>
        /// <param name="moitem">明细</param>
        /// <param name="IsCheckedPrintLic">是总分票 买票的子票要打印产权证</param>
        /// <param name="outItem">返回的门票信息-打印时使用</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static bool BookPrintingVer2_0(Ticket.Model.Tb_SysUser mUser, PrjPlay.Model.Tb_PrjPlay mprjPlay, Order.Model.Tb_Order morder, Order.Model.Tb_OrderItem moitem, bool IsCheckedPrintLic, out Order.Model.Tb_OrderItem outItem, out string msg)
        {
            // Returns false, an empty msg and a blank outItem until the server confirms the update
            // by sending back a row.
            var result = false;
            msg = "";
            outItem = new Order.Model.Tb_OrderItem();
            // Items already in the 已完成 or 已检票 state are refused unless IsCheckedPrintLic is true.
            // The method then returns before any request or log entry, so the caller sees false
            // with no message. Example: an item in state 已检票 with IsCheckedPrintLic false returns
            // at once; the same item with the flag true goes on to the update.
            if ((moitem.F_StateId == (byte)EnumState.已完成||moitem.F_StateId==(byte)EnumState.已检票) && !IsCheckedPrintLic)
            {
                return result;
            }
            // Both times start at now. end is taken again after the call, so the logged duration
            // covers the request and the reading of its reply.
            DateTime start = System.DateTime.Now;
            DateTime end = System.DateTime.Now;
            StringBuilder sb = new StringBuilder();
            TimeSpan ts;
            int count = 0;
            string strOut = "";
            try
            {
                Global.Common.Model.MessageObject msgObj = new Global.Common.Model.MessageObject();
                RequestParameter param = new RequestParameter();
                //自助售票打印使用新的存储过程
                param.Add("@F_OrderId", moitem.F_OrderId);
                // Order id, item id, seat id and the play's no-seat flag identify the item the
                // update concerns, while the printing organisation and user name come from mUser.
                param.Add("@F_OrderItemId", moitem.F_Id);
                param.Add("@F_IsNoSeat", mprjPlay.F_IsNoSeat);
                param.Add("@F_PrjPlaySeatId", moitem.F_PrjPlaySeatId);
                param.Add("@F_PrintOrganId", mUser.F_OrganId);
                param.Add("@F_PrintUser", mUser.F_UserName);
                // The order state, the item state and the item's earlier F_PrintDate are sent as
                // the caller loaded them, not as new values; the last goes under @OldF_PrintDate.
                param.Add("@F_StateId", morder.F_StateId);
                param.Add("@F_OrderItemStateId", moitem.F_StateId);
                param.Add("@OldF_PrintDate", moitem.F_PrintDate);
                msgObj.BizObject = param;
                msgObj.FunctionIdCode = "Update_BookPrintingVer2_0";
                msgObj.ActionId = EnumActionId.Tb_OrderItem;
                msgObj.DbSourceType = EnumDbSourceType.MainDB;
                // FunctionId is Update, yet the reply is read as a DataSet below, and its first
                // row is taken as the updated item.
                msgObj.FunctionId = EnumFunctionId.Update;
                Global.Common.Model.MessageObject msgObject = Ticket.GateWayClient.GateWayClient.Services(msgObj);
                Global.Common.Model.EnumRequestResult enumResult = msgObject.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    // A Success reply must hold a DataSet with at least one table. If table 0 has
                    // rows, its first row becomes outItem and any later rows are ignored.
                    System.Data.DataSet dt = (System.Data.DataSet)msgObject.BizObject;
                    if (dt.Tables[0].Rows.Count > 0)
                    {
                        result = true;
                        outItem = new Order.Model.Tb_OrderItem(dt.Tables[0].Rows[0]);
                    }
                    else
                    {
                        // Success with an empty table gives false while msg stays empty, the same
                        // result the caller sees from the early state check.
                        result = false;
                    }
                }
                else
                {
                    // On gateway failure the gateway's Result text comes back in msg, and outItem
                    // stays the blank item created at the start.
                    msg = msgObject.Result;
                }
                end = System.DateTime.Now;
                ts = end - start;
                // A log entry is built after every completed call, whether or not it succeeded,
                // and sent through LogClient.Log under the print user's name. Elapsed time is
                // written in seconds, so 1500 ms appears as 1.5.
                sb.AppendLine("自助机出票打印日志:" + System.DateTime.Now.ToString());
                sb.AppendLine("服务区返回成功状态：" + enumResult.ToString());
                sb.AppendLine("服务区返回说明：" + msgObject.Result);
                sb.AppendLine("请求耗时：" + (ts.TotalMilliseconds / 1000).ToString() + "秒");
                sb.AppendLine("项目Id:" + mprjPlay.F_Id.ToString());
                sb.AppendLine("订单Id:" + morder.F_Id.ToString());
                sb.AppendLine("订单明细ID:" + strOut.ToString());
                LogClient.Log(sb.ToString(), mUser.F_UserName);
            }
            catch (Exception ex)
            {
                // msg receives the full exception text, stack trace included, while the log entry
                // records only ex.Message.
                msg = $"Exception:{ex}";
                #region 售票机日志首次保存，尝试出错不会影响正常打印流程
                // The catch writes its own log entry with the same fields except the gateway
                // status and description, then forces the result to false.
                end = System.DateTime.Now;
                ts = end - start;
                sb.AppendLine("自助机出票打印日志:" + System.DateTime.Now.ToString());
                sb.AppendLine("服务区返回异常错误：" + ex.Message);
                sb.AppendLine("请求耗时：" + (ts.TotalMilliseconds / 1000).ToString() + "秒");
                sb.AppendLine("项目Id:" + mprjPlay.F_Id.ToString());
                sb.AppendLine("订单Id:" + morder.F_Id.ToString());
                sb.AppendLine("订单明细ID:" + strOut.ToString());
                LogClient.Log(sb.ToString(), mUser.F_UserName);
                #endregion
                // Any exception in the request or its parsing ends here as false, with outItem
                // left as the blank item or as whatever was already assigned.
                result = false;

            }
            return result;
        }

        /// <summary>
        /// 通知票据纸不足
        /// </summary>
        /// <param name="mUser">系统用户</param>
        /// <param name="ticketPagesLast">剩余纸张张数</param>
        /// <param name="outMsg">返回提示信息</param>
        /// <returns>成功标示</returns>
        public static bool SendTicketPagesNote(Ticket.Model.Tb_SysUser mUser, int ticketPagesLast,out string outMsg)
        {
            // Exceptions raised inside the try do not escape. A gateway failure returns false with
            // the gateway's Result text, and a thrown exception returns false with its full text
            // in outMsg.
            outMsg = "";
            try
            {
                bool result = false;

                Global.Common.Model.MessageObject msgObject = new MessageObject();

                // The note goes to the user's own F_Mobile number and is saved with F_SendDate set
                // to now and F_IsTiming false. F_TypeId 1 and F_RelationType 15 are fixed values.
                Member.Model.Tb_Note board = new Member.Model.Tb_Note();
                board.F_Add = mUser.F_Mobile;
                // The content joins the trimmed F_CName, F_Desc and the remaining page count. For
                // example, F_CName " Lobby ", F_Desc "07" and 20 pages give
                // 自助机缺纸提醒，位置:Lobby,编号：07,剩余纸张：20张. A null F_CName makes Trim throw, and the catch
                // turns that into false.
                board.F_Content = "自助机缺纸提醒，位置:"+mUser.F_CName.Trim()+",编号："+mUser.F_Desc+",剩余纸张："+ticketPagesLast+"张";
                board.F_SendDate = System.DateTime.Now;
                board.F_TypeId = 1;
                board.F_RelationType = 15;
                // The title uses F_CName without trimming, so any surrounding spaces stay in it.
                board.F_Title = "自助机缺纸提醒:"+ mUser.F_CName;
                board.F_OrganId = mUser.F_OrganId;
                board.F_IsTiming = false;

                // The note model itself is the BizObject, sent with ActionId Tb_Note, FunctionId
                // Save and the code RESEND.
                msgObject.BizObject = board;
                msgObject.ActionId = EnumActionId.Tb_Note;
                msgObject.FunctionId = EnumFunctionId.Save;
                msgObject.FunctionIdCode ="RESEND";
                Global.Common.Model.MessageObject mmgObject = Ticket.GateWayClient.GateWayClient.Services(msgObject);
                EnumRequestResult enumResult = mmgObject.EnumResult;
                // Success means only that the gateway reported success for the save; outMsg then
                // stays empty.
                if (enumResult == EnumRequestResult.Success)
                {
                    result = true;
                }
                else
                {
                    outMsg = mmgObject.Result;
                }
                return result;
            }
            catch (Exception ex)
            {
                outMsg = $"Exception:{ex}";
                return false;
            }
            finally
            {
                
            }
        }

    }
}
