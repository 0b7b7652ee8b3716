// Stand-in for the gateway server's order business calls (Order.Client.Engine Tb_Order_Engine and
// the code upload of PrjPlay.Client.Engine Tb_PrjPlayOtherTicketCode_Engine). Each call is
// registered as "ActionId/FunctionIdCode" and works on the rows of the TableStore: seats
// (Tb_PrjPlaySeatPicAreaSeat), orders (Tb_Order), order items (Tb_OrderItem), voided tickets
// (Tb_OrderItemErr), check records (Tb_OrderItemCheckInfo), payments (Tb_OrderPayInfo).
// Seat F_EditStateId as the seat map reads it: 1 free, 2 booked, 4 sold, 20 locked until
// F_UnLockTime under F_UserLockNo. Order and item states are the numbers of Order.Model.Enum.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using Global.Common.Model;

namespace GateWayServer
{
    public class OrderHandlers
    {
        // Tb_PrjPlaySeatPicAreaSeat.F_EditStateId
        public const byte SeatFree = 1;
        public const byte SeatBooked = 2;
        public const byte SeatSold = 4;
        public const byte SeatLocked = 20;

        // Order.Model.Enum.EnumOrderState (Tb_Order.F_StateId)
        internal const byte OrderPrinted = 1;
        internal const byte BookOrderSucc = 2;
        internal const byte DiscountBookOrderSucc = 3;
        internal const byte PayBook = 4;
        private const byte PaymentCancel = 5;
        private const byte Back = 6;
        internal const byte Cancel = 9;
        internal const byte OnlinePayWaitEticketConfirm = 10;
        private const byte DiscountBookOrderRefund = 19;
        internal const byte UnpaidOnlineOrder = 20;
        private const byte DiscountBookOrder = 28;
        private const byte OrderRepeal = 33;

        // Order.Model.Enum.EnumOrderItemState (Tb_OrderItem.F_StateId)
        internal const byte ItemPrinted = 1;
        internal const byte ItemBooked = 2;
        private const byte ItemChecked = 3;

        private readonly TableStore store;
        private readonly MessageHandlers messages;
        private int lastOrderNo;

        public OrderHandlers(TableStore store, MessageHandlers messages)
        {
            this.store = store;
            this.messages = messages;
            string order = EnumActionId.Tb_Order + "/";
            messages.Register(EnumActionId.Tb_Order.ToString(), OrderCall);
            foreach (EnumActionId report in new EnumActionId[] { EnumActionId.Tb_OrderUpdate, EnumActionId.Tb_OrderApiTwolevel, EnumActionId.Tb_OrderOaWorkflow, EnumActionId.Tb_OrderSubsidy })
            {
                messages.Register(report.ToString(), call => call.Request.FunctionId == EnumFunctionId.GetDataSet ? ReportDataSet(call) : messages.Generic(call));
            }
            messages.Register(order + "LockTimeV2_3", LockSeats);
            messages.Register(order + "UnLock", UnLockSeats);
            messages.Register(order + "ReLock", ReLockSeats);
            messages.Register(order + "Printing", call => Sale(call, OrderPrinted, ItemPrinted, SeatSold, true));
            messages.Register(order + "PrintingNoSeat", call => Sale(call, OrderPrinted, ItemPrinted, SeatSold, false));
            messages.Register(order + "Book", call => Sale(call, BookOrderSucc, ItemBooked, SeatBooked, true));
            messages.Register(order + "BookNoSeat", call => Sale(call, BookOrderSucc, ItemBooked, SeatBooked, false));
            messages.Register(order + "BookETicket", call => Sale(call, OnlinePayWaitEticketConfirm, ItemBooked, SeatSold, true));
            messages.Register(order + "BookSeatCancelByAdminVer2_1", call => ChangeByAdmin(call, BookOrderSucc, Cancel, true));
            messages.Register(order + "DiscountBookSeatBackByAdminVer2_1", call => ChangeByAdmin(call, DiscountBookOrderSucc, DiscountBookOrderRefund, true));
            messages.Register(order + "DiscountBookOrderReviewByAdminVer2_1", call => ChangeByAdmin(call, DiscountBookOrder, DiscountBookOrderSucc, false));
            messages.Register(order + "GetPrjPlayOrderCount", PrjPlayOrderCount);
            messages.Register(order + "CancelBookOrderNoSeat", VoidItems);
            messages.Register(order + "Refund", VoidItems);
            messages.Register(order + "Back", VoidItems);
            messages.Register(order + "Repeal", VoidItems);
            messages.Register(order + "PayOrderForBeforePaySyncVer2_6", PayNotice);
            messages.Register(order + "PayOrderForBeforePaySyncVer3_3", PayNotice);
            messages.Register(order + "BeforePayBookOrderCancelVer2_3", PayCancel);
            messages.Register(order + "PayOrderForBeforePayOtherApiSync", PaySync);
            messages.Register(order + "OrderRefundByOrderNo", RefundByOrderNo);
            messages.Register(order + "ChangeInvoiceStateId", ChangeInvoiceState);
            messages.Register(order + "RESEND", ReSendETicket);
            messages.Register(order + "CheckTicket", CheckTicket);
            messages.Register(EnumActionId.Tb_PrjPlayOtherTicketCode + "/DataTable", UploadOtherTicketCodes);
        }

        #region 订单明细

        /// <summary>
        /// SelectAll_4 with a bare order id: object[] { order, items }. Save of a new order: the
        /// order ids start at 10000001, as the printed barcode (Tb_Order.EncryptCode) needs 8 digits.
        /// GetDataSet: the order list DataSet (ReportDataSet). Other calls follow the table rules.
        /// </summary>
        private MessageObject OrderCall(MessageCall call)
        {
            if (call.Request.FunctionId == EnumFunctionId.GetDataSet)
            {
                return ReportDataSet(call);
            }
            if (call.Request.FunctionId == EnumFunctionId.Save && Convert.ToInt32(Get(call.Request.BizObject, "F_Id")) == 0)
            {
                int id = Insert(store.Table("Tb_Order"), call.Request.BizObject);
                store.Changed(store.Table("Tb_Order"));
                return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, id);
            }
            if (call.Request.FunctionId != EnumFunctionId.SelectAll_4 || !(call.Request.BizObject is int))
            {
                return messages.Generic(call);
            }
            DataRow order = OrderRow((int)call.Request.BizObject);
            if (order == null)
            {
                return Fail(call, "订单不存在: " + call.Request.BizObject);
            }
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, new object[] { ToModel("Tb_Order", order), ItemList(Items(order)) });
        }

        #endregion

        #region 订单列表

        /// <summary>
        /// GetDataSet of the order lists (Tb_Order, Tb_OrderUpdate, Tb_OrderApiTwolevel,
        /// Tb_OrderOaWorkflow, Tb_OrderSubsidy): table 0 the rows the "@F_col" keys select, in the
        /// @StartRow..@EndRow window (1-based, end excluded) when given; table 1 the summary (record
        /// count, message, ticket count, sale money); then the rows they refer to: Tb_Order,
        /// Tb_OrderItem, Tb_PrjPlay, Tb_PrjPlaySeatPicArea, Tb_PrjPlaySeatPicAreaSeat,
        /// Tb_PrjPlaySalePolicy, Tb_PrjPlayPrice, Tb_OrderItemErr, Tb_OrderLog. Order rows carry
        /// the play's F_PrjName and F_IsNoSeat; the rows of Tb_OrderUpdate come as their orders
        /// with the update's columns prefixed "u".
        /// </summary>
        private MessageObject ReportDataSet(MessageCall call)
        {
            string table = call.Request.ActionId.ToString();
            RequestParameter p = call.Request.BizObject as RequestParameter;
            List<DataRow> rows = MessageHandlers.Filter(store.Table(table), p);
            int total = rows.Count;
            if (p != null && p.ContainsKey("@StartRow") && p.ContainsKey("@EndRow"))
            {
                int start = Math.Max(1, Convert.ToInt32(p["@StartRow"]));
                int end = Convert.ToInt32(p["@EndRow"]);
                rows = rows.GetRange(Math.Min(start - 1, rows.Count), Math.Max(0, Math.Min(end, rows.Count + 1) - start));
            }
            bool isOrder = table == "Tb_Order";
            List<DataRow> orders = isOrder ? rows : Related("Tb_Order", "F_Id", rows, "F_OrderId");
            DataSet ds = new DataSet();
            DataTable list = table == "Tb_OrderUpdate" ? UpdateList(rows) : Copy(rows, store.Table(table));
            list.TableName = "List";
            if (isOrder)
            {
                AddPlayColumns(list);
            }
            ds.Tables.Add(list);
            DataTable summary = ds.Tables.Add("Summary");
            summary.Columns.Add("RecordCount", typeof(int));
            summary.Columns.Add("Message", typeof(string));
            summary.Columns.Add("F_TotalCount", typeof(int));
            summary.Columns.Add("F_TotalSaleMoney", typeof(decimal));
            int count = 0;
            decimal money = 0m;
            foreach (DataRow order in orders)
            {
                count += order.IsNull("F_TotalCount") ? 0 : Convert.ToInt32(order["F_TotalCount"]);
                money += order.IsNull("F_TotalSaleMoney") ? 0m : Convert.ToDecimal(order["F_TotalSaleMoney"]);
            }
            summary.Rows.Add(total, "", count, money);
            List<DataRow> items = Related("Tb_OrderItem", "F_OrderId", orders, "F_Id");
            List<DataRow> plays = Related("Tb_PrjPlay", "F_Id", isOrder || !store.Table(table).Columns.Contains("F_PrjPlayId") ? orders : rows, "F_PrjPlayId");
            ds.Tables.Add(Copy(orders, store.Table("Tb_Order")));
            ds.Tables.Add(Copy(items, store.Table("Tb_OrderItem")));
            ds.Tables.Add(Copy(plays, store.Table("Tb_PrjPlay")));
            ds.Tables.Add(Copy(Related("Tb_PrjPlaySeatPicArea", "F_PrjPlayId", plays, "F_Id"), store.Table("Tb_PrjPlaySeatPicArea")));
            ds.Tables.Add(Copy(Related("Tb_PrjPlaySeatPicAreaSeat", "F_Id", items, "F_PrjPlaySeatId"), store.Table("Tb_PrjPlaySeatPicAreaSeat")));
            ds.Tables.Add(Copy(Related("Tb_PrjPlaySalePolicy", "F_PrjPlayId", plays, "F_Id"), store.Table("Tb_PrjPlaySalePolicy")));
            ds.Tables.Add(Copy(Related("Tb_PrjPlayPrice", "F_PrjPlayId", plays, "F_Id"), store.Table("Tb_PrjPlayPrice")));
            ds.Tables.Add(Copy(Related("Tb_OrderItemErr", "F_OrderId", orders, "F_Id"), store.Table("Tb_OrderItemErr")));
            ds.Tables.Add(Copy(Related("Tb_OrderLog", "F_OrderId", orders, "F_Id"), store.Table("Tb_OrderLog")));
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, ds);
        }

        /// <summary>The orders of the update rows, each with the update's columns as "u" + name.</summary>
        private DataTable UpdateList(List<DataRow> updates)
        {
            DataTable orders = store.Table("Tb_Order");
            DataTable list = orders.Clone();
            DataTable updateTable = store.Table("Tb_OrderUpdate");
            foreach (DataColumn c in updateTable.Columns)
            {
                list.Columns.Add("u" + c.ColumnName, c.DataType);
            }
            foreach (DataRow update in updates)
            {
                DataRow row = list.NewRow();
                foreach (DataRow order in MessageHandlers.Where(orders, "F_Id", update["F_OrderId"]))
                {
                    foreach (DataColumn c in orders.Columns)
                    {
                        row[c.ColumnName] = order[c];
                    }
                }
                foreach (DataColumn c in updateTable.Columns)
                {
                    row["u" + c.ColumnName] = update[c];
                }
                list.Rows.Add(row);
            }
            AddPlayColumns(list);
            return list;
        }

        /// <summary>Adds the play's name and seat type (F_PrjName, F_IsNoSeat) to order rows.</summary>
        private void AddPlayColumns(DataTable list)
        {
            list.Columns.Add("F_PrjName", typeof(string));
            list.Columns.Add("F_IsNoSeat", typeof(bool));
            foreach (DataRow row in list.Rows)
            {
                foreach (DataRow play in MessageHandlers.Where(store.Table("Tb_PrjPlay"), "F_Id", row["F_PrjPlayId"]))
                {
                    row["F_PrjName"] = play["F_PrjName"];
                    row["F_IsNoSeat"] = TableStore.ToColumnValue(play["F_IsNoSeat"], typeof(bool));
                }
            }
        }

        /// <summary>The rows of table whose column holds a value of the rows' own column, each once.</summary>
        private List<DataRow> Related(string table, string column, List<DataRow> rows, string own)
        {
            List<DataRow> related = new List<DataRow>();
            DataTable dt = store.Table(table);
            foreach (DataRow r in rows)
            {
                if (!r.Table.Columns.Contains(own) || r.IsNull(own))
                {
                    continue;
                }
                foreach (DataRow found in MessageHandlers.Where(dt, column, r[own]))
                {
                    if (!related.Contains(found))
                    {
                        related.Add(found);
                    }
                }
            }
            return related;
        }

        private static DataTable Copy(List<DataRow> rows, DataTable source)
        {
            DataTable copy = source.Clone();
            foreach (DataRow r in rows)
            {
                copy.ImportRow(r);
            }
            return copy;
        }

        #endregion

        #region 锁座/解锁

        /// <summary>
        /// Locks the seats of @strId for @F_MM minutes under @F_UserLockNo. TotalCount answers the new
        /// order number, or -3 when the play is gone, -2 when a seat is sold, booked or locked by
        /// someone else, -1 when a seat is not one of the play's.
        /// </summary>
        internal MessageObject LockSeats(MessageCall call)
        {
            RequestParameter p = (RequestParameter)call.Request.BizObject;
            int prjPlayId = Convert.ToInt32(p["@F_PrjPlayId"]);
            string lockNo = Convert.ToString(p["@F_UserLockNo"]);
            if (MessageHandlers.Where(store.Table("Tb_PrjPlay"), "F_Id", prjPlayId).Count == 0)
            {
                return LockFail(call, -3, "节目场次被关闭或删除");
            }
            List<DataRow> seats = Seats(Convert.ToString(p["@strId"]), prjPlayId);
            if (seats == null || seats.Count != Convert.ToInt32(p["@F_Count"]))
            {
                return LockFail(call, -1, "座位不存在");
            }
            foreach (DataRow seat in seats)
            {
                if (!SeatOpen(seat, lockNo))
                {
                    return LockFail(call, -2, "座位已售出或已被锁定: " + seat["F_Id"]);
                }
            }
            DateTime until = DateTime.Now.AddMinutes(Convert.ToInt32(p["@F_MM"]));
            foreach (DataRow seat in seats)
            {
                SetSeat(seat, SeatLocked, lockNo, until, Convert.ToString(p["@F_EditMan"]));
            }
            store.Changed(seats.Count > 0 ? seats[0].Table : store.Table("Tb_PrjPlaySeatPicAreaSeat"));
            MessageObject reply = MessageHandlers.Reply(call.Request, EnumRequestResult.Success, seats.Count);
            reply.TotalCount = NextOrderNo();
            return reply;
        }

        /// <summary>Frees the seats of @strId that @F_UserLockNo holds; a seat another holds or sold fails the call.</summary>
        internal MessageObject UnLockSeats(MessageCall call)
        {
            RequestParameter p = (RequestParameter)call.Request.BizObject;
            string lockNo = Convert.ToString(p["@F_UserLockNo"]);
            List<DataRow> seats = Seats(Convert.ToString(p["@strId"]), Convert.ToInt32(p["@F_PrjPlayId"]));
            if (seats == null)
            {
                return Fail(call, "座位不存在");
            }
            int freed = 0;
            foreach (DataRow seat in seats)
            {
                byte state = Convert.ToByte(seat["F_EditStateId"]);
                if (state == SeatLocked && TableStore.FormatCell(seat["F_UserLockNo"]) == lockNo)
                {
                    SetSeat(seat, SeatFree, "", DateTime.Now, Convert.ToString(p["@F_EditMan"]));
                    freed++;
                }
                else if (state != SeatFree && !(state == SeatLocked && Expired(seat)))
                {
                    return Fail(call, "座位不是本次锁定: " + seat["F_Id"]);
                }
            }
            store.Changed(store.Table("Tb_PrjPlaySeatPicAreaSeat"));
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, freed);
        }

        /// <summary>
        /// @strId, @F_Count: the checkout's relock. Renews for two minutes (its countdown) the lock the
        /// caller holds on these seats; a seat the caller does not hold locked fails the call.
        /// </summary>
        internal MessageObject ReLockSeats(MessageCall call)
        {
            RequestParameter p = (RequestParameter)call.Request.BizObject;
            DataTable table = store.Table("Tb_PrjPlaySeatPicAreaSeat");
            string user = TableStore.FormatCell(call.User["F_UserName"]);
            List<DataRow> seats = new List<DataRow>();
            foreach (string id in Convert.ToString(p["@strId"]).Split(','))
            {
                List<DataRow> found = MessageHandlers.Where(table, "F_Id", id.Trim());
                if (found.Count == 0 || Convert.ToByte(found[0]["F_EditStateId"]) != SeatLocked || TableStore.FormatCell(found[0]["F_EditMan"]) != user)
                {
                    return Fail(call, "座位不是本次锁定: " + id);
                }
                seats.Add(found[0]);
            }
            if (seats.Count != Convert.ToInt32(p["@F_Count"]))
            {
                return Fail(call, "座位不存在");
            }
            foreach (DataRow seat in seats)
            {
                seat["F_UnLockTime"] = DateTime.Now.AddMinutes(2);
            }
            store.Changed(table);
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, seats.Count);
        }

        #endregion

        #region 售票/预订

        /// <summary>
        /// object[] { order, items, lockCode, prices, policy, ... }: writes the order and its items
        /// in the given states and marks the seats (seated sales) taken. Seated printing, e-tickets
        /// and bookings answer the saved order, seatless printing object[] { order, items }.
        /// </summary>
        internal MessageObject Sale(MessageCall call, byte orderState, byte itemState, byte seatState, bool seated)
        {
            object[] payload = (object[])call.Request.BizObject;
            object order = payload[0];
            IList items = (IList)payload[1];
            string lockNo = Convert.ToString(payload[2]);
            if (items == null || items.Count == 0)
            {
                return Fail(call, "订单没有明细");
            }
            int prjPlayId = Convert.ToInt32(Get(order, "F_PrjPlayId"));
            List<DataRow> seats = new List<DataRow>();
            if (seated)
            {
                DataTable seatTable = store.Table("Tb_PrjPlaySeatPicAreaSeat");
                foreach (object item in items)
                {
                    List<DataRow> found = MessageHandlers.Where(seatTable, "F_Id", Get(item, "F_PrjPlaySeatId"));
                    if (found.Count == 0 || Convert.ToInt32(found[0]["F_PrjPlayId"]) != prjPlayId)
                    {
                        return Fail(call, "座位不存在: " + Get(item, "F_PrjPlaySeatId"));
                    }
                    if (!SeatOpen(found[0], lockNo))
                    {
                        return Fail(call, "座位已售出或已被锁定: " + found[0]["F_Id"]);
                    }
                    seats.Add(found[0]);
                }
            }
            // A discount booking keeps its own state.
            if (orderState == BookOrderSucc && Convert.ToByte(Get(order, "F_StateId")) == DiscountBookOrderSucc)
            {
                orderState = DiscountBookOrderSucc;
            }
            string orderNo = Convert.ToString(Get(order, "F_OrderNo"));
            if (string.IsNullOrEmpty(orderNo) || orderNo == "0")
            {
                orderNo = NextOrderNo().ToString(CultureInfo.InvariantCulture);
                Set(order, "F_OrderNo", orderNo);
            }
            Set(order, "F_StateId", orderState);
            int count = 0;
            foreach (object item in items)
            {
                count += Math.Max(1, Convert.ToInt32(Get(item, "F_Count")));
            }
            Set(order, "F_TotalCount", count);
            Set(order, "F_SaleUser", Nonempty(Convert.ToString(Get(order, "F_SaleUser")), call.UserName));
            Set(order, "F_SaleDate", DateTime.Now);
            DataTable orders = store.Table("Tb_Order");
            int orderId = Insert(orders, order);
            DataTable itemTable = store.Table("Tb_OrderItem");
            int n = 0;
            foreach (object item in items)
            {
                n++;
                Set(item, "F_OrderId", orderId);
                Set(item, "F_PrjPlayId", prjPlayId);
                Set(item, "F_StateId", itemState);
                if (Convert.ToInt32(Get(item, "F_Count")) <= 0)
                {
                    Set(item, "F_Count", 1);
                }
                if (string.IsNullOrEmpty(Convert.ToString(Get(item, "F_BarCode"))))
                {
                    Set(item, "F_BarCode", orderNo + n.ToString("D3", CultureInfo.InvariantCulture));
                }
                if (string.IsNullOrEmpty(Convert.ToString(Get(item, "F_TwoDimensionalCode"))))
                {
                    Set(item, "F_TwoDimensionalCode", Get(item, "F_BarCode"));
                }
                Insert(itemTable, item);
            }
            foreach (DataRow seat in seats)
            {
                SetSeat(seat, seatState, "", DateTime.Now, call.UserName);
            }
            store.Changed(orders);
            store.Changed(itemTable);
            store.Changed(store.Table("Tb_PrjPlaySeatPicAreaSeat"));
            DataRow saved = OrderRow(orderId);
            object savedOrder = ToModel("Tb_Order", saved);
            if (!seated && orderState == OrderPrinted)
            {
                return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, new object[] { savedOrder, ItemList(Items(saved)) });
            }
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, savedOrder);
        }

        #endregion

        #region 取消/退票/作废

        /// <summary>
        /// @F_Id/@F_OrderNo/@F_PrintUser/@F_PrintOrganId: moves an order in state from to state to.
        /// freeSeats: the items are voided and their seats freed. Answers the rows changed, -2 when
        /// the order is already in state to, 0 when it is in another state.
        /// </summary>
        internal MessageObject ChangeByAdmin(MessageCall call, byte from, byte to, bool freeSeats)
        {
            RequestParameter p = (RequestParameter)call.Request.BizObject;
            DataRow order = OrderRow(Convert.ToInt32(p["@F_Id"]));
            if (order == null || (p.ContainsKey("@F_OrderNo") && TableStore.FormatCell(order["F_OrderNo"]) != Convert.ToString(p["@F_OrderNo"])))
            {
                return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, 0);
            }
            byte state = Convert.ToByte(order["F_StateId"]);
            if (state == to)
            {
                return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, -2);
            }
            if (state != from)
            {
                return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, 0);
            }
            string user = Convert.ToString(p["@F_PrintUser"]);
            int organId = Convert.ToInt32(p["@F_PrintOrganId"]);
            int changed = 1;
            if (freeSeats)
            {
                changed += VoidOrderItems(order, user, organId, 2, 0);
                ZeroMoney(order);
            }
            else
            {
                foreach (DataRow item in Items(order))
                {
                    item["F_StateId"] = ItemBooked;
                    changed++;
                }
            }
            order["F_StateId"] = to;
            order["F_PrintUser"] = user;
            order["F_PrintOrganId"] = organId;
            order["F_PrintDate"] = DateTime.Now;
            SaveOrderTables();
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, changed);
        }

        /// <summary>
        /// object[6] { order, itemIds, voids, seatIds, items, orderOld }: the order as the caller
        /// changed it replaces the stored one (when that is still in orderOld's state), the items of
        /// itemIds move to Tb_OrderItemErr as the voids given and the seats of seatIds ("-1": none)
        /// are freed. An order already refunded, cancelled or repealed is refused.
        /// </summary>
        private MessageObject VoidItems(MessageCall call)
        {
            object[] payload = (object[])call.Request.BizObject;
            object order = payload[0];
            object orderOld = payload[5];
            DataRow row = OrderRow(Convert.ToInt32(Get(order, "F_Id")));
            if (row == null)
            {
                return Fail(call, "订单不存在");
            }
            if (Convert.ToByte(row["F_StateId"]) != Convert.ToByte(Get(orderOld, "F_StateId")))
            {
                return Fail(call, "订单状态已改变，请刷新后重试");
            }
            byte state = Convert.ToByte(row["F_StateId"]);
            if (state == PaymentCancel || state == Back || state == Cancel || state == DiscountBookOrderRefund || state == OrderRepeal
                || Convert.ToString(payload[1]).Trim().Length == 0)
            {
                return Fail(call, "订单已退票或已取消");
            }
            DataTable itemTable = store.Table("Tb_OrderItem");
            foreach (string id in Convert.ToString(payload[1]).Split(','))
            {
                if (id.Trim().Length > 0)
                {
                    foreach (DataRow item in MessageHandlers.Where(itemTable, "F_Id", id.Trim()))
                    {
                        itemTable.Rows.Remove(item);
                    }
                }
            }
            DataTable errTable = store.Table("Tb_OrderItemErr");
            foreach (object err in (IEnumerable)payload[2])
            {
                Insert(errTable, err);
            }
            string seatIds = Convert.ToString(payload[3]);
            if (seatIds != "-1")
            {
                foreach (string id in seatIds.Split(','))
                {
                    foreach (DataRow seat in MessageHandlers.Where(store.Table("Tb_PrjPlaySeatPicAreaSeat"), "F_Id", id.Trim()))
                    {
                        SetSeat(seat, SeatFree, "", DateTime.Now, call.UserName);
                    }
                }
            }
            store.CopyToRow(order, row);
            SaveOrderTables();
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, 1);
        }

        /// <summary>object[3] { orderNo, user, organIds }: refunds the whole order of a sale organ in the list.</summary>
        private MessageObject RefundByOrderNo(MessageCall call)
        {
            object[] payload = (object[])call.Request.BizObject;
            List<DataRow> found = MessageHandlers.Where(store.Table("Tb_Order"), "F_OrderNo", Convert.ToString(payload[0]));
            if (found.Count == 0)
            {
                return Fail(call, "订单不存在: " + payload[0]);
            }
            DataRow order = found[0];
            IList organIds = (IList)payload[2];
            if (organIds != null && organIds.Count > 0 && !organIds.Contains(Convert.ToInt32(order["F_SaleOrganId"])))
            {
                return Fail(call, "不是本单位的订单，不能退票");
            }
            byte state = Convert.ToByte(order["F_StateId"]);
            if (state != OrderPrinted && state != BookOrderSucc && state != PayBook && state != OnlinePayWaitEticketConfirm)
            {
                return Fail(call, "订单状态不能退票");
            }
            string user = Convert.ToString(Get(payload[1], "F_UserName"));
            VoidOrderItems(order, user, Convert.ToInt32(Get(payload[1], "F_OrganId")), 1, 7);
            ZeroMoney(order);
            order["F_StateId"] = Back;
            SaveOrderTables();
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, 1);
        }

        #endregion

        #region 付款通知

        /// <summary>
        /// object[5] { parameter or PayInfo, organ, user, oldState, order }: an unpaid online order
        /// (20) or one paid earlier (4), still in oldState, takes the paid state, payment and money
        /// of the notice; its seats are sold, its tickets printed with a printed order (1), and the
        /// payment is written to Tb_OrderPayInfo.
        /// </summary>
        internal MessageObject PayNotice(MessageCall call)
        {
            object[] payload = (object[])call.Request.BizObject;
            object order = payload[4];
            DataRow row = OrderRow(Convert.ToInt32(Get(order, "F_Id")));
            if (row == null)
            {
                return Fail(call, "订单不存在");
            }
            byte state = Convert.ToByte(row["F_StateId"]);
            if (state != Convert.ToByte(payload[3]) || (state != UnpaidOnlineOrder && state != PayBook))
            {
                return Fail(call, "订单状态已改变，不能付款");
            }
            RequestParameter p = payload[0] as RequestParameter;
            byte newState = p != null ? Convert.ToByte(p["@F_StateId"]) : Convert.ToByte(Get(payload[0], "F_StateId"));
            object payment = p != null ? p["@F_PaymentId"] : Get(payload[0], "F_PaymentId");
            object money = p != null ? p["@F_TotalSaleMoney"] : Get(payload[0], "OrderPayTotalMoney");
            DateTime payTime = Convert.ToDateTime(p != null ? p["@payTime"] : Get(payload[0], "PayTime"));
            row["F_StateId"] = newState;
            row["F_PaymentId"] = TableStore.ToColumnValue(payment, row.Table.Columns["F_PaymentId"].DataType);
            row["F_TotalSaleMoney"] = TableStore.ToColumnValue(money, row.Table.Columns["F_TotalSaleMoney"].DataType);
            row["F_PayTime"] = payTime;
            row["F_PayUser"] = Convert.ToString(Get(payload[2], "F_UserName"));
            foreach (DataRow item in Items(row))
            {
                if (newState == OrderPrinted)
                {
                    item["F_StateId"] = ItemPrinted;
                }
                foreach (DataRow seat in MessageHandlers.Where(store.Table("Tb_PrjPlaySeatPicAreaSeat"), "F_Id", item["F_PrjPlaySeatId"]))
                {
                    SetSeat(seat, SeatSold, "", DateTime.Now, call.UserName);
                }
            }
            DataTable pays = store.Table("Tb_OrderPayInfo");
            DataRow pay = pays.NewRow();
            pay["F_Id"] = NextId(pays);
            pay["F_OrderId"] = row["F_Id"];
            pay["F_OrderNo"] = row["F_OrderNo"];
            pay["F_PrjPlayId"] = row["F_PrjPlayId"];
            pay["F_PayMoney"] = row["F_TotalSaleMoney"];
            pay["F_PayTime"] = payTime;
            pay["F_PayStateId"] = TableStore.ToColumnValue(1, pays.Columns["F_PayStateId"].DataType);
            pay["F_PayTypeId"] = TableStore.ToColumnValue(row["F_PaymentId"], pays.Columns["F_PayTypeId"].DataType);
            pay["F_EditUser"] = call.UserName;
            pay["F_EditDate"] = DateTime.Now;
            pays.Rows.Add(pay);
            store.Changed(pays);
            SaveOrderTables();
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, 1);
        }

        /// <summary>object[5] { parameter, organ, user, oldState, order }: an unpaid online order is cancelled and its seats freed.</summary>
        internal MessageObject PayCancel(MessageCall call)
        {
            object[] payload = (object[])call.Request.BizObject;
            RequestParameter p = (RequestParameter)payload[0];
            DataRow row = OrderRow(Convert.ToInt32(p["@F_Id"]));
            if (row == null || Convert.ToByte(row["F_StateId"]) != Convert.ToByte(payload[3]) || Convert.ToByte(row["F_StateId"]) != UnpaidOnlineOrder)
            {
                return Fail(call, "订单状态已改变，不能取消");
            }
            VoidOrderItems(row, Convert.ToString(p["@F_PrintUser"]), Convert.ToInt32(p["@F_PrintOrganId"]), 2, 0);
            ZeroMoney(row);
            row["F_StateId"] = PaymentCancel;
            SaveOrderTables();
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, 1);
        }

        /// <summary>@F_Id/@F_PrjPlayId: a paid order of the play is passed on to the other systems (none here).</summary>
        private MessageObject PaySync(MessageCall call)
        {
            RequestParameter p = (RequestParameter)call.Request.BizObject;
            DataRow row = OrderRow(Convert.ToInt32(p["@F_Id"]));
            if (row == null || Convert.ToInt32(row["F_PrjPlayId"]) != Convert.ToInt32(p["@F_PrjPlayId"]))
            {
                return Fail(call, "订单不存在");
            }
            byte state = Convert.ToByte(row["F_StateId"]);
            if (state != OrderPrinted && state != OnlinePayWaitEticketConfirm && state != PayBook)
            {
                return Fail(call, "订单未付款");
            }
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, 1);
        }

        #endregion

        #region 其他订单操作

        /// <summary>@F_PrjPlayId: the number of orders of the play.</summary>
        private MessageObject PrjPlayOrderCount(MessageCall call)
        {
            RequestParameter p = (RequestParameter)call.Request.BizObject;
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, MessageHandlers.Where(store.Table("Tb_Order"), "F_PrjPlayId", p["@F_PrjPlayId"]).Count);
        }

        /// <summary>@F_Id/@F_InvoiceStateId: sets the order's invoice state.</summary>
        private MessageObject ChangeInvoiceState(MessageCall call)
        {
            RequestParameter p = (RequestParameter)call.Request.BizObject;
            DataRow row = OrderRow(Convert.ToInt32(p["@F_Id"]));
            if (row == null)
            {
                return Fail(call, "订单不存在");
            }
            row["F_InvoiceStateId"] = TableStore.ToColumnValue(p["@F_InvoiceStateId"], row.Table.Columns["F_InvoiceStateId"].DataType);
            store.Changed(row.Table);
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, 1);
        }

        /// <summary>object[4] { order, "", user, organ }: an e-ticket order that is printed or paid is sent again (no mail here).</summary>
        private MessageObject ReSendETicket(MessageCall call)
        {
            object[] payload = (object[])call.Request.BizObject;
            DataRow row = OrderRow(Convert.ToInt32(Get(payload[0], "F_Id")));
            if (row == null)
            {
                return Fail(call, "订单不存在");
            }
            byte state = Convert.ToByte(row["F_StateId"]);
            if (state != OrderPrinted && state != OnlinePayWaitEticketConfirm)
            {
                return Fail(call, "订单状态不能重发电子票");
            }
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, Items(row).Count);
        }

        /// <summary>
        /// object[3] { item, checkInfo, isNoSeat }: the item, not yet checked, takes the check count
        /// and state of the item sent and the check record is written.
        /// </summary>
        private MessageObject CheckTicket(MessageCall call)
        {
            object[] payload = (object[])call.Request.BizObject;
            object item = payload[0];
            List<DataRow> found = MessageHandlers.Where(store.Table("Tb_OrderItem"), "F_Id", Get(item, "F_Id"));
            if (found.Count == 0)
            {
                return Fail(call, "票不存在");
            }
            DataRow row = found[0];
            byte state = Convert.ToByte(row["F_StateId"]);
            if (state == ItemChecked)
            {
                return Fail(call, "该票已核销");
            }
            if (state != ItemBooked && state != ItemPrinted)
            {
                return Fail(call, "该票不能核销");
            }
            row["F_CheckCount"] = Get(item, "F_CheckCount");
            row["F_StateId"] = Get(item, "F_StateId");
            row["F_CheckDate"] = DateTime.Now;
            DataTable checks = store.Table("Tb_OrderItemCheckInfo");
            Insert(checks, payload[1]);
            store.Changed(checks);
            store.Changed(row.Table);
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, 1);
        }

        #endregion

        #region 其他票码上传

        /// <summary>
        /// object[2] { prjPlayId, table }: stores the rows whose code the play does not hold yet;
        /// TotalCount answers how many were stored.
        /// </summary>
        private MessageObject UploadOtherTicketCodes(MessageCall call)
        {
            object[] payload = (object[])call.Request.BizObject;
            int prjPlayId = Convert.ToInt32(payload[0]);
            DataTable upload = (DataTable)payload[1];
            DataTable codes = store.Table("Tb_PrjPlayOtherTicketCode");
            HashSet<string> known = new HashSet<string>();
            foreach (DataRow r in MessageHandlers.Where(codes, "F_PrjPlayId", prjPlayId))
            {
                known.Add(TableStore.FormatCell(r["F_OtherTicketCode"]));
            }
            int stored = 0;
            foreach (DataRow r in upload.Rows)
            {
                string code = TableStore.FormatCell(r["F_OtherTicketCode"]);
                if (!known.Add(code))
                {
                    continue;
                }
                DataRow row = codes.NewRow();
                foreach (DataColumn c in upload.Columns)
                {
                    if (codes.Columns.Contains(c.ColumnName) && c.ColumnName != "F_Id")
                    {
                        row[c.ColumnName] = TableStore.ToColumnValue(r[c], codes.Columns[c.ColumnName].DataType);
                    }
                }
                row["F_Id"] = NextId(codes);
                row["F_PrjPlayId"] = prjPlayId;
                codes.Rows.Add(row);
                stored++;
            }
            store.Changed(codes);
            MessageObject reply = MessageHandlers.Reply(call.Request, EnumRequestResult.Success, stored);
            reply.TotalCount = stored;
            reply.Result = stored == upload.Rows.Count ? "上传成功" : "上传成功，重复的票码 " + (upload.Rows.Count - stored) + " 条未上传";
            return reply;
        }

        #endregion

        #region 行操作

        private DataRow OrderRow(int id)
        {
            List<DataRow> found = MessageHandlers.Where(store.Table("Tb_Order"), "F_Id", id);
            return found.Count > 0 ? found[0] : null;
        }

        internal List<DataRow> Items(DataRow order)
        {
            return MessageHandlers.Where(store.Table("Tb_OrderItem"), "F_OrderId", order["F_Id"]);
        }

        /// <summary>The seat rows of a "1,2" id list, all of the play; null when one is missing.</summary>
        private List<DataRow> Seats(string ids, int prjPlayId)
        {
            DataTable table = store.Table("Tb_PrjPlaySeatPicAreaSeat");
            List<DataRow> seats = new List<DataRow>();
            foreach (string id in ids.Split(','))
            {
                List<DataRow> found = id.Trim().Length == 0 ? new List<DataRow>() : MessageHandlers.Where(table, "F_Id", id.Trim());
                if (found.Count == 0 || Convert.ToInt32(found[0]["F_PrjPlayId"]) != prjPlayId)
                {
                    return null;
                }
                seats.Add(found[0]);
            }
            return seats;
        }

        /// <summary>Free, locked by lockNo, or locked with the time run out.</summary>
        internal static bool SeatOpen(DataRow seat, string lockNo)
        {
            byte state = seat.IsNull("F_EditStateId") ? SeatFree : Convert.ToByte(seat["F_EditStateId"]);
            return state == SeatFree
                || (state == SeatLocked && (Expired(seat) || (lockNo.Length > 0 && TableStore.FormatCell(seat["F_UserLockNo"]) == lockNo)));
        }

        private static bool Expired(DataRow seat)
        {
            return seat.IsNull("F_UnLockTime") || (DateTime)seat["F_UnLockTime"] < DateTime.Now;
        }

        private static void SetSeat(DataRow seat, byte state, string lockNo, DateTime unLockTime, string user)
        {
            seat["F_EditStateId"] = state;
            seat["F_UserLockNo"] = lockNo;
            seat["F_UnLockTime"] = unLockTime;
            seat["F_EditMan"] = user ?? "";
            seat["F_EditTime"] = DateTime.Now;
        }

        /// <summary>Moves the order's items to Tb_OrderItemErr (cancel type, cause) and frees their seats.</summary>
        private int VoidOrderItems(DataRow order, string user, int organId, byte cancelType, byte cause)
        {
            DataTable errTable = store.Table("Tb_OrderItemErr");
            DataTable itemTable = store.Table("Tb_OrderItem");
            int n = 0;
            foreach (DataRow item in Items(order))
            {
                DataRow err = errTable.NewRow();
                foreach (DataColumn c in errTable.Columns)
                {
                    if (c.ColumnName != "F_Id" && itemTable.Columns.Contains(c.ColumnName))
                    {
                        err[c] = TableStore.ToColumnValue(item[c.ColumnName], c.DataType);
                    }
                }
                err["F_Id"] = NextId(errTable);
                err["F_OrderItemId"] = item["F_Id"];
                err["F_CancelTypeId"] = TableStore.ToColumnValue(cancelType, errTable.Columns["F_CancelTypeId"].DataType);
                err["F_Couse"] = TableStore.ToColumnValue(cause, errTable.Columns["F_Couse"].DataType);
                err["F_CancelUser"] = user;
                err["F_CanceOrgenId"] = organId;
                err["F_EditUser"] = user;
                err["F_EditDate"] = DateTime.Now;
                errTable.Rows.Add(err);
                foreach (DataRow seat in MessageHandlers.Where(store.Table("Tb_PrjPlaySeatPicAreaSeat"), "F_Id", item["F_PrjPlaySeatId"]))
                {
                    SetSeat(seat, SeatFree, "", DateTime.Now, user);
                }
                itemTable.Rows.Remove(item);
                n++;
            }
            return n;
        }

        private static void ZeroMoney(DataRow order)
        {
            foreach (string column in new string[] { "F_TotalCount", "F_TotalMoney", "F_AmountMoney", "F_PrepaidMoney", "F_RealMoney", "F_TotalSaleMoney" })
            {
                order[column] = TableStore.ToColumnValue(0, order.Table.Columns[column].DataType);
            }
        }

        private void SaveOrderTables()
        {
            foreach (string table in new string[] { "Tb_Order", "Tb_OrderItem", "Tb_OrderItemErr", "Tb_PrjPlaySeatPicAreaSeat" })
            {
                store.Changed(store.Table(table));
            }
        }

        /// <summary>Adds the object as a new row with the next id, which it also takes.</summary>
        private int Insert(DataTable table, object obj)
        {
            DataRow row = table.NewRow();
            store.CopyToRow(obj, row);
            int id = NextId(table);
            row["F_Id"] = id;
            table.Rows.Add(row);
            Set(obj, "F_Id", id);
            return id;
        }

        private int NextId(DataTable table)
        {
            return store.NextId(table, table.TableName == "Tb_Order" ? 10000000 : 0);
        }

        /// <summary>A new order number: above every stored one and every one handed out.</summary>
        private int NextOrderNo()
        {
            foreach (DataRow r in store.Table("Tb_Order").Rows)
            {
                int no;
                if (int.TryParse(TableStore.FormatCell(r["F_OrderNo"]), out no))
                {
                    lastOrderNo = Math.Max(lastOrderNo, no);
                }
            }
            return ++lastOrderNo;
        }

        private object ToModel(string table, DataRow row)
        {
            return store.ToObject(store.ModelType(table), row);
        }

        private IList ItemList(IEnumerable<DataRow> rows)
        {
            return store.ToList(store.ModelType("Tb_OrderItem"), rows);
        }

        private static object Get(object obj, string property)
        {
            PropertyInfo p = obj == null ? null : obj.GetType().GetProperty(property);
            return p == null ? null : p.GetValue(obj, null);
        }

        private static void Set(object obj, string property, object value)
        {
            PropertyInfo p = obj.GetType().GetProperty(property);
            if (p != null && p.CanWrite)
            {
                p.SetValue(obj, Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType, CultureInfo.InvariantCulture), null);
            }
        }

        private static string Nonempty(string value, string fallback)
        {
            return string.IsNullOrEmpty(value) ? fallback : value;
        }

        private static MessageObject Fail(MessageCall call, string reason)
        {
            return MessageHandlers.Fail(call.Request, EnumRequestResult.BusinessFail, MessageHandlers.ServerErrorCode, reason);
        }

        private static MessageObject LockFail(MessageCall call, int code, string reason)
        {
            MessageObject reply = Fail(call, reason);
            reply.TotalCount = code;
            return reply;
        }

        #endregion
    }
}
