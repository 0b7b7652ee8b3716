// Stand-in for the gateway's JSON services that the proxies call (AlvaTor.T3Client.Proxy,
// AlvaTor.Client.Proxy, Order.WebProxy), the web channel's 3DES posts of Order.WebProxy, the seat
// files the proxies fetch by URL and the kiosk's ticket printing calls (ServiceTicket). Every
// answer is read from the TableStore's rows: plays, areas, seats, prices, policies and their
// licences, faces, orders and items, T3 organs and users (Xt_jg, Xt_yhxx), base codes, regions,
// web members with their cards, card types, vouchers and web orders. Seat locks, bookings,
// payments and cancellations go through OrderHandlers, so the seat states (1 free, 2 booked,
// 4 sold, 20 locked) are the ones the order engine's calls keep.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;
using Global.Common.Model;

namespace GateWayServer
{
    public class ProxyHandlers
    {
        /// <summary>How long LockSeats holds the seats.</summary>
        public const int LockMinutes = 10;

        // Tb_WebOrder.F_StateId
        private const int WebOrderUnpaid = 0;
        private const int WebOrderPaid = 1;
        private const int WebOrderCancelled = 2;

        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        private readonly TableStore store;
        private readonly MessageHandlers messages;
        private readonly OrderHandlers orders;
        private readonly JsonServices json;
        private readonly Func<string> baseUrl;
        /// <summary>The published seat files: path under the gateway URL to JSON text.</summary>
        private readonly Dictionary<string, string> files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public ProxyHandlers(TableStore store, MessageHandlers messages, OrderHandlers orders, JsonServices json, Func<string> baseUrl)
        {
            this.store = store;
            this.messages = messages;
            this.orders = orders;
            this.json = json;
            this.baseUrl = baseUrl;
            json.Register("GetT3CurrentOrganAndChildList", GetT3CurrentOrganAndChildList);
            json.Register("GetT3CurrentUser", GetT3CurrentUser);
            json.Register("GetT3BaseCodeYLZL", call => BaseCodes(call, "YLZL", "basecodeylzl"));
            json.Register("GetT3BaseCodeDDZT", call => BaseCodes(call, "DDZT", "basecode"));
            json.Register("GetT3BaseCodeCPLX", call => BaseCodes(call, "CPLX", "basecodecplx"));
            json.Register("GetT3BaseCodeKHJB", call => BaseCodes(call, "KHJB", "basecode"));
            json.Register("GetProvinceList", call => Regions(call, 1, "provinces"));
            json.Register("GetCityList", call => Regions(call, 2, "citys"));
            json.Register("GetProduct", GetProduct);
            json.Register("GetProductSeatpicAreaurl", GetProductSeatpicAreaurl);
            json.Register("PublishSeatInfo", PublishSeatInfo);
            json.Register("GetProductSeatPicAreaState", GetProductSeatPicAreaState);
            json.Register("GetProductSeatPicAreaSeatsState", GetProductSeatPicAreaSeatsState);
            json.Register("GetProductSeatPicAreaSeatsStateClient", GetProductSeatPicAreaSeatsState);
            json.Register("GetProductPolicyLicList", GetProductPolicyLicList);
            json.Register("GetPrjPlayTicketFace", GetPrjPlayTicketFace);
            json.Register("LockSeats", LockSeats);
            json.Register("UnLockSeats", UnLockSeats);
            json.Register("GetOrderList", GetOrderList);
            json.Register("GetOrderItemList", GetOrderItemList);
            json.Register("GetOrderMinNo", GetOrderMinNo);
            json.Register("BookOrderBeforePay", BookOrderBeforePay);
            json.Register("PayBookOrderBeforePay", PayBookOrderBeforePay);
            json.Register("PrintBookOrder", PrintBookOrder);
            json.Register("CancelOrderBeforePay", CancelOrderBeforePay);
            json.Register("CancelOrderByAdmin", CancelOrderByAdmin);
            json.Register("GetWebMemberCardTypeList", GetWebMemberCardTypeList);
            json.Register("GetWebMemberInfo", GetWebMemberInfo);
            json.Register("GetPrjPlayWebMemberInfo", GetPrjPlayWebMemberInfo);
            json.Register("GetPrjplayWebMemberPolicy", GetPrjplayWebMemberPolicy);
            json.Register("GetWebMemberPrjPlayLimitInfo", GetWebMemberPrjPlayLimitInfo);
            json.Register("GetWebMemberVoucher", GetWebMemberVoucher);
            json.Register("BookWebOrderBeforePay", BookWebOrderBeforePay);
            json.Register("PayNoteWebOrderForBeforePay", PayNoteWebOrderForBeforePay);
            json.Register("CancelNoteWebOrderBeforePay", call => CancelWebOrder(call, "weborderid", "F_Id"));
            json.Register("cancelnoteweborderbeforepaybytsorderno", call => CancelWebOrder(call, "tsordernum", "F_TsOrderNo"));
            json.Register("ewalletpay", EWalletPay);
            json.Register("getweborderinfo", GetWebOrderInfo);
            json.Register("checkseatstatus", CheckSeatStatus);
            foreach (string code in new string[] { "GetInfoPrintVer3_1", "GetInfoPrintVer4_3", "GetInfoPrintVer4_1_1", "GetInfoPrintVer2026", "GetInfoPrintVer20260411" })
            {
                messages.Register(EnumActionId.Tb_OrderItem + "/" + code, GetInfoPrint);
            }
            messages.Register(EnumActionId.Tb_OrderItem + "/Update_BookPrintingVer2_0", BookPrinting);
            messages.Register(EnumActionId.Tb_Order + "/PayOrderForBeforePaySyncVer2_9", PayWebOrderNotice);
        }

        #region 座位图文件

        /// <summary>A published seat file by its path under the gateway URL, or null (the host answers 404).</summary>
        public string GetFile(string path)
        {
            string text;
            return files.TryGetValue(path.Trim('/'), out text) ? text : null;
        }

        private static string AreaFile(int prjPlayId)
        {
            return "seatpic/" + prjPlayId + "/areas.json";
        }

        private static string SeatFile(int prjPlayId, object areaId)
        {
            return "seatpic/" + prjPlayId + "/area" + areaId + ".json";
        }

        /// <summary>productid: the URL of the play's area file (published by PublishSeatInfo; 404 before).</summary>
        private bool GetProductSeatpicAreaurl(JsonCall call)
        {
            DataRow play = Play(call);
            if (play == null)
            {
                return false;
            }
            call.Reply["areapcurl"] = baseUrl() + AreaFile(Int(play["F_Id"]));
            return true;
        }

        /// <summary>
        /// productid: writes the play's area file (areas with their seat file URL, prices) and one
        /// seat file per area, stamped with the time of publishing as updateversion.
        /// </summary>
        private bool PublishSeatInfo(JsonCall call)
        {
            DataRow play = Play(call);
            if (play == null)
            {
                return false;
            }
            int prjPlayId = Int(play["F_Id"]);
            string version = DateTime.Now.ToString(DateFormat);
            JavaScriptSerializer serializer = Serializer();
            ArrayList areas = new ArrayList();
            foreach (DataRow area in Rows("Tb_PrjPlaySeatPicArea", "F_PrjPlayId", prjPlayId))
            {
                ArrayList seats = new ArrayList();
                foreach (DataRow seat in Rows("Tb_PrjPlaySeatPicAreaSeat", "F_PrjPlaySeatPicAreaId", area["F_Id"]))
                {
                    Dictionary<string, object> s = new Dictionary<string, object>();
                    s["i"] = Int(seat["F_Id"]);
                    s["e1"] = Text(seat, "F_Ex1ValueEx");
                    s["e1n"] = Text(seat, "F_Ex1Name");
                    s["e2"] = Text(seat, "F_Ex2ValueEx");
                    s["e2n"] = Text(seat, "F_Ex2Name");
                    s["e"] = Text(seat, "F_Desc");
                    s["r"] = Text(seat, "F_RowName");
                    s["n"] = Int(seat["F_Seat"]);
                    s["x"] = Int(seat["F_X"]);
                    s["y"] = Int(seat["F_Y"]);
                    s["p"] = Int(seat["F_PriceId"]);
                    s["ri"] = Int(seat["F_ReserveId"]);
                    seats.Add(s);
                }
                Dictionary<string, object> seatFile = new Dictionary<string, object>();
                seatFile["updateversion"] = version;
                seatFile["seats"] = seats;
                files[SeatFile(prjPlayId, area["F_Id"])] = serializer.Serialize(seatFile);
                Dictionary<string, object> a = new Dictionary<string, object>();
                a["id"] = Int(area["F_Id"]);
                a["color"] = Text(area, "F_BackColor");
                a["name"] = Text(area, "F_Name");
                a["prices"] = Text(area, "F_PriceIds");
                a["rows"] = Int(area["F_RowCount"]);
                a["cols"] = Int(area["F_ColCount"]);
                a["status"] = Int(area["F_EditStateId"]);
                a["seaturl"] = baseUrl() + SeatFile(prjPlayId, area["F_Id"]);
                areas.Add(a);
            }
            ArrayList prices = new ArrayList();
            foreach (DataRow price in Rows("Tb_PrjPlayPrice", "F_PrjPlayId", prjPlayId))
            {
                Dictionary<string, object> p = new Dictionary<string, object>();
                p["id"] = Int(price["F_PriceGradeId"]);
                p["name"] = Text(price, "F_Name");
                p["price"] = Dec(price["F_Price"]);
                p["count"] = Int(price["F_Count"]);
                prices.Add(p);
            }
            Dictionary<string, object> areaFile = new Dictionary<string, object>();
            areaFile["updateversion"] = version;
            areaFile["areas"] = areas;
            areaFile["prices"] = prices;
            files[AreaFile(prjPlayId)] = serializer.Serialize(areaFile);
            return true;
        }

        #endregion

        #region 场次/政策/票面

        /// <summary>
        /// productname (part of the name), childtypeid, venueid, productperformdatestart/end,
        /// currentpage (from 1), pagesize: one page of the plays as "prjpalyinfo", "totalcount" all matches.
        /// </summary>
        private bool GetProduct(JsonCall call)
        {
            string name = Str(call.Body, "productname");
            string childType = Str(call.Body, "childtypeid");
            string venue = Str(call.Body, "venueid");
            DateTime start = Date(Str(call.Body, "productperformdatestart"), DateTime.MinValue);
            DateTime end = Date(Str(call.Body, "productperformdateend"), DateTime.MaxValue);
            List<DataRow> plays = new List<DataRow>();
            foreach (DataRow play in store.Table("Tb_PrjPlay").Rows)
            {
                DateTime perform = play.IsNull("F_PerformDate") ? DateTime.MinValue : Convert.ToDateTime(play["F_PerformDate"]);
                if ((name.Length == 0 || Text(play, "F_PrjName").Contains(name))
                    && (childType.Length == 0 || childType == "0" || Text(play, "F_ChildTypeId") == childType)
                    && (venue.Length == 0 || venue == "0" || Text(play, "F_VenueId") == venue)
                    && perform >= start && perform <= end)
                {
                    plays.Add(play);
                }
            }
            call.Reply["totalcount"] = plays.Count;
            call.Reply["prjpalyinfo"] = ModelsJson("Tb_PrjPlay", Page(plays, call.Body), false);
            return true;
        }

        /// <summary>
        /// productid: each area's free seats and prices ("areastatus"), the play's sale policies
        /// ("policys") and advance licences ("advancelics").
        /// </summary>
        private bool GetProductSeatPicAreaState(JsonCall call)
        {
            DataRow play = Play(call);
            if (play == null)
            {
                return false;
            }
            int prjPlayId = Int(play["F_Id"]);
            ArrayList states = new ArrayList();
            foreach (DataRow area in Rows("Tb_PrjPlaySeatPicArea", "F_PrjPlayId", prjPlayId))
            {
                Dictionary<string, object> a = new Dictionary<string, object>();
                a["areaid"] = Int(area["F_Id"]);
                a["lastcount"] = FreeSeats(area["F_Id"]).Count;
                a["priceids"] = Text(area, "F_PriceIds");
                states.Add(a);
            }
            call.Reply["areastatus"] = states;
            call.Reply["policys"] = Policies(prjPlayId, null);
            call.Reply["advancelics"] = ModelsJson("Tb_PrjPlayAdvanceLic", Rows("Tb_PrjPlayAdvanceLic", "F_PrjPlayId", prjPlayId), false);
            return true;
        }

        /// <summary>
        /// productid, areaid: the area's seats that cannot be sold, sold, booked or locked
        /// ("seatids", seattype 3: the seats listed are taken; the others are free).
        /// </summary>
        private bool GetProductSeatPicAreaSeatsState(JsonCall call)
        {
            DataRow play = Play(call);
            if (play == null)
            {
                return false;
            }
            List<DataRow> free = FreeSeats(Str(call.Body, "areaid"));
            List<string> ids = new List<string>();
            foreach (DataRow seat in Rows("Tb_PrjPlaySeatPicAreaSeat", "F_PrjPlaySeatPicAreaId", Str(call.Body, "areaid")))
            {
                if (Int(seat["F_PrjPlayId"]) == Int(play["F_Id"]) && !free.Contains(seat))
                {
                    ids.Add(Text(seat, "F_Id"));
                }
            }
            call.Reply["seattype"] = 3;
            call.Reply["seatids"] = string.Join(",", ids.ToArray());
            return true;
        }

        /// <summary>productid: the play's policy licences ("policylic").</summary>
        private bool GetProductPolicyLicList(JsonCall call)
        {
            DataRow play = Play(call);
            if (play == null)
            {
                return false;
            }
            ArrayList lics = new ArrayList();
            foreach (DataRow lic in Rows("Tb_PrjPlaySalePolicyLic", "F_PrjPlayId", play["F_Id"]))
            {
                Dictionary<string, object> l = RowJson(lic, false);
                l["F_IsUserDiscount"] = Bool(lic["F_IsUserDiscount"]) ? "1" : "0";
                l["F_IsUserPrintOption"] = Bool(lic["F_IsUserPrintOption"]) ? "1" : "0";
                lics.Add(l);
            }
            call.Reply["policylic"] = lics;
            return true;
        }

        /// <summary>productid: the play's faces as a BinaryFormatter List of the face model, base64 ("ticketface").</summary>
        private bool GetPrjPlayTicketFace(JsonCall call)
        {
            DataRow play = Play(call);
            if (play == null)
            {
                return false;
            }
            IList faces = store.ToList(store.ModelType("Tb_PrjPlayFace"), Rows("Tb_PrjPlayFace", "F_PrjPlayId", play["F_Id"]));
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, faces);
                call.Reply["ticketface"] = Convert.ToBase64String(ms.ToArray());
            }
            return true;
        }

        /// <summary>The play's sale policies in the proxies' policy form; with a card type, only those licensed to it (web form).</summary>
        private ArrayList Policies(int prjPlayId, string cardTypeId)
        {
            ArrayList list = new ArrayList();
            foreach (DataRow policy in Rows("Tb_PrjPlaySalePolicy", "F_PrjPlayId", prjPlayId))
            {
                List<DataRow> lics = new List<DataRow>();
                if (cardTypeId != null)
                {
                    foreach (DataRow lic in Rows("Tb_PrjPlaySalePolicyMemberCardTypeLic", "F_PrjPlaySalePolicyId", policy["F_Id"]))
                    {
                        if (Text(lic, "F_MemberCardTypeId") == cardTypeId)
                        {
                            lics.Add(lic);
                        }
                    }
                    if (lics.Count == 0)
                    {
                        continue;
                    }
                }
                Dictionary<string, object> p = new Dictionary<string, object>();
                p["policyid"] = Int(policy["F_Id"]);
                p["productid"] = prjPlayId;
                p["policycodeid"] = Int(policy["F_CodeId"]);
                p["name"] = Text(policy, "F_Name");
                p["facemark"] = Text(policy, "F_FaceMark");
                p["startdate"] = Text(policy, "F_StartDate");
                p["enddate"] = Text(policy, "F_EndDate");
                p["usetime"] = string.Format("{0:00}:{1:00}-{2:00}:{3:00}", Int(policy["F_SaleStartHH"]), Int(policy["F_SaleStartMM"]), Int(policy["F_SaleEndHH"]), Int(policy["F_SaleEndMM"]));
                p["count"] = Int(policy["F_Count"]);
                p["buycount"] = Int(policy["F_OrderMinCount"]) + "-" + Int(policy["F_OrderMaxCount"]);
                p["ispackage"] = Bool(policy["F_IsMix"]) ? "0" : "1";
                p["packagecount"] = Int(policy["F_Count"]);
                p["paymenttype"] = Int(policy["F_StateId"]);
                p["discount"] = Dec(policy["F_Discount"]);
                p["printmarkid"] = Int(policy["F_PrintMarkId"]);
                int webPrjPlayId = lics.Count > 0 ? Int(lics[0]["F_WebPrjPlayId"]) : 0;
                int webProjectId = lics.Count > 0 ? Int(lics[0]["F_WebProjectId"]) : 0;
                p["F_WebPrjPlayId"] = webPrjPlayId;
                p["F_WebProjectId"] = webProjectId;
                p["F_WebSaleTypeId"] = 0;
                ArrayList items = new ArrayList();
                foreach (DataRow item in Rows("Tb_PrjPlaySalePolicyItem", "F_PrjPlayId", prjPlayId))
                {
                    if (Int(item["F_CodeId"]) != Int(policy["F_CodeId"]))
                    {
                        continue;
                    }
                    Dictionary<string, object> i = new Dictionary<string, object>();
                    i["pricecodeid"] = Int(item["F_PriceGradeId"]);
                    i["totalmoney"] = Dec(item["F_TotalMoney"]);
                    i["F_WebPrice"] = Dec(item["F_TotalMoney"]);
                    i["F_WebPriceId"] = Int(item["F_PriceGradeId"]);
                    i["F_WebPrjPlayId"] = webPrjPlayId;
                    i["F_WebProjectId"] = webProjectId;
                    items.Add(i);
                }
                p["items"] = items;
                p["cardtypelics"] = RowsJson(lics, false);
                list.Add(p);
            }
            return list;
        }

        #endregion

        #region 锁座/解锁

        /// <summary>
        /// productid, seatids, otheruserid, lockuserno: locks the seats for LockMinutes through the
        /// order engine's lock; status 1 with the new order number, else the lock's failure code
        /// (-2 a seat sold, booked or locked by another, -1 a seat not of the play, -3 no play).
        /// </summary>
        private bool LockSeats(JsonCall call)
        {
            string[] ids = Str(call.Body, "seatids").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            RequestParameter p = new RequestParameter();
            p.Add("@F_PrjPlayId", Int(Str(call.Body, "productid")));
            p.Add("@strId", Str(call.Body, "seatids"));
            p.Add("@F_Count", ids.Length);
            p.Add("@F_MM", LockMinutes);
            p.Add("@F_UserLockNo", Str(call.Body, "lockuserno"));
            p.Add("@F_EditMan", Str(call.Body, "otheruserid"));
            MessageObject reply = orders.LockSeats(OrderCall(call, "LockTimeV2_3", p));
            bool locked = reply.EnumResult == EnumRequestResult.Success;
            call.Reply["status"] = locked ? 1 : reply.TotalCount;
            call.Reply["orderno"] = locked ? reply.TotalCount.ToString(CultureInfo.InvariantCulture) : "";
            call.Reply["lockminutes"] = locked ? LockMinutes : 0;
            call.Reply["comment"] = locked ? "锁座成功" : reply.Result;
            return true;
        }

        /// <summary>productid, seatids, otheruserid, lockuserno: frees the seats the lock number holds (status 1), else status 0.</summary>
        private bool UnLockSeats(JsonCall call)
        {
            RequestParameter p = new RequestParameter();
            p.Add("@F_PrjPlayId", Int(Str(call.Body, "productid")));
            p.Add("@strId", Str(call.Body, "seatids"));
            p.Add("@F_UserLockNo", Str(call.Body, "lockuserno"));
            p.Add("@F_EditMan", Str(call.Body, "otheruserid"));
            MessageObject reply = orders.UnLockSeats(OrderCall(call, "UnLock", p));
            bool freed = reply.EnumResult == EnumRequestResult.Success;
            call.Reply["status"] = freed ? 1 : 0;
            call.Reply["comment"] = freed ? "解锁成功" : reply.Result;
            return true;
        }

        #endregion

        #region 订单

        /// <summary>
        /// The filters of the order list (play, policy, order number, barcodes, item id, customer,
        /// organ, type, state, level, sale/book/print dates and users, pay status), one page
        /// ("orderlist", "totalcount") with the plays ("prjpalyinfo") and their policies ("prjpalypolicy").
        /// </summary>
        private bool GetOrderList(JsonCall call)
        {
            Dictionary<string, object> b = call.Body;
            List<DataRow> found = new List<DataRow>();
            string itemId = Str(b, "OItemF_Id");
            string itemBarCode = Str(b, "OItemBarCode");
            foreach (DataRow order in store.Table("Tb_Order").Rows)
            {
                if (Is(order, "F_PrjPlayId", Str(b, "F_PrjPlayId")) && Is(order, "F_SalePolicyId", Str(b, "F_SalePolicyId"))
                    && Is(order, "F_OrderNo", Str(b, "F_OrderNo")) && Is(order, "F_BarCode", Str(b, "OrderBarCode"))
                    && Has(order, "F_CName", Str(b, "OrderCName")) && Has(order, "F_Mobile", Str(b, "OrderMoble"))
                    && Is(order, "F_CardNumber", Str(b, "OrderCardNumber")) && Has(order, "F_Address", Str(b, "OrderAddress"))
                    && Has(order, "F_Desc", Str(b, "OrderDesc")) && InOrgans(order, Str(b, "F_SaleOrganId"))
                    && Is(order, "F_TypeID", All(Str(b, "F_TypeID"), "255")) && Is(order, "F_StateId", All(Str(b, "F_StateId"), "255"))
                    && Is(order, "F_ClinetLevelId", All(Str(b, "F_ClinetLevelId"), "-1")) && Is(order, "F_Pay_status", All(Str(b, "F_Pay_status"), "255"))
                    && Is(order, "F_SaleUser", Str(b, "F_SaleUser")) && Is(order, "F_BookUser", Str(b, "F_BookUser"))
                    && Is(order, "F_PrintUser", Str(b, "F_PrintUser"))
                    && Within(order, "F_SaleDate", Str(b, "F_SaleDateStart"), Str(b, "F_SaleDateEnd"))
                    && Within(order, "F_BookDate", Str(b, "F_BookDateStart"), Str(b, "F_BookDateEnd"))
                    && Within(order, "F_PrintDate", Str(b, "F_PrintDateStart"), Str(b, "F_PrintDateEnd")))
                {
                    if (itemId.Length > 0 || itemBarCode.Length > 0)
                    {
                        bool hasItem = false;
                        foreach (DataRow item in orders.Items(order))
                        {
                            hasItem |= Is(item, "F_Id", itemId) && Is(item, "F_BarCode", itemBarCode);
                        }
                        if (!hasItem)
                        {
                            continue;
                        }
                    }
                    found.Add(order);
                }
            }
            List<DataRow> page = Page(found, b);
            ArrayList list = new ArrayList();
            List<int> playIds = new List<int>();
            foreach (DataRow order in page)
            {
                Dictionary<string, object> o = ModelJson("Tb_Order", order, false);
                o["F_taxpayerno"] = o["F_Taxpayerno"];
                list.Add(o);
                if (!playIds.Contains(Int(order["F_PrjPlayId"])))
                {
                    playIds.Add(Int(order["F_PrjPlayId"]));
                }
            }
            ArrayList plays = new ArrayList();
            ArrayList policies = new ArrayList();
            foreach (int id in playIds)
            {
                plays.AddRange(ModelsJson("Tb_PrjPlay", Rows("Tb_PrjPlay", "F_Id", id), false));
                policies.AddRange(Policies(id, null));
            }
            call.Reply["orderlist"] = list;
            call.Reply["totalcount"] = found.Count;
            call.Reply["prjpalyinfo"] = plays;
            call.Reply["prjpalypolicy"] = policies;
            return true;
        }

        /// <summary>orderno: the order's tickets ("orderitems").</summary>
        private bool GetOrderItemList(JsonCall call)
        {
            DataRow order = OrderByNo(call, Str(call.Body, "orderno"));
            if (order == null)
            {
                return false;
            }
            ArrayList items = new ArrayList();
            foreach (DataRow item in orders.Items(order))
            {
                Dictionary<string, object> i = ModelJson("Tb_OrderItem", item, false);
                i["F_Id"] = Int(item["F_Id"]);
                items.Add(i);
            }
            call.Reply["orderitems"] = items;
            return true;
        }

        /// <summary>orderno (the caller's proposal): a number no stored order has, the proposal when it is free.</summary>
        private bool GetOrderMinNo(JsonCall call)
        {
            int no = Int(Str(call.Body, "orderno"));
            HashSet<string> used = new HashSet<string>();
            foreach (DataRow order in store.Table("Tb_Order").Rows)
            {
                used.Add(Text(order, "F_OrderNo"));
            }
            while (no <= 0 || used.Contains(no.ToString(CultureInfo.InvariantCulture)))
            {
                no++;
            }
            call.Reply["orderno"] = no;
            return true;
        }

        /// <summary>
        /// An unpaid order (state 20, pay status 1) of the seats in "orderitem" (seatid, priceid, count) under
        /// the lock number "userlockno", written through the order engine's sale with its seats
        /// booked; the price of each ticket is the policy's item money for its price grade, else the
        /// play's price. Answers "orderid".
        /// </summary>
        private bool BookOrderBeforePay(JsonCall call)
        {
            int prjPlayId = Int(Str(call.Body, "productid"));
            Type orderType = store.ModelType("Tb_Order");
            Type itemType = store.ModelType("Tb_OrderItem");
            object order = Activator.CreateInstance(orderType);
            Set(order, "F_PrjPlayId", prjPlayId);
            Set(order, "F_OrderNo", Str(call.Body, "orderno"));
            Set(order, "F_SalePolicyId", Int(Str(call.Body, "policyid")));
            Set(order, "F_CName", Str(call.Body, "username"));
            Set(order, "F_Mobile", Str(call.Body, "tel"));
            Set(order, "F_CardType", Int(Str(call.Body, "cardtype")));
            Set(order, "F_CardNumber", Str(call.Body, "cardidno"));
            Set(order, "F_PostCode", Str(call.Body, "zipcode"));
            Set(order, "F_Address", Str(call.Body, "add"));
            Set(order, "F_Desc", Str(call.Body, "desc"));
            Set(order, "F_Email", Str(call.Body, "email"));
            Set(order, "F_InvoiceTitle", Str(call.Body, "invoicetitle"));
            Set(order, "F_Taxpayerno", Str(call.Body, "taxpayerno"));
            Set(order, "F_SourceCode", Str(call.Body, "sourcecode"));
            Set(order, "F_ClinetUser", Str(call.Body, "otheruserid"));
            Set(order, "F_TypeID", Int(Str(call.Body, "typeid")));
            Set(order, "F_TicketTypeId", Int(Str(call.Body, "tickettype")));
            Set(order, "F_ExpressMoney", Dec(Str(call.Body, "expressmoney")));
            Set(order, "F_BookUser", Text(call.User, "F_UserName"));
            Set(order, "F_BookOrganId", Int(call.User["F_OrganId"]));
            Set(order, "F_SaleOrganId", Int(call.User["F_OrganId"]));
            Set(order, "F_BookDate", DateTime.Now);
            Set(order, "F_BookEndDate", DateTime.Now.AddMinutes(LockMinutes));
            Set(order, "F_Pay_status", 1);
            IList items = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
            decimal total = 0m;
            decimal sale = 0m;
            ArrayList sent = call.Body.ContainsKey("orderitem") ? (ArrayList)call.Body["orderitem"] : new ArrayList();
            foreach (Dictionary<string, object> i in sent)
            {
                object item = Activator.CreateInstance(itemType);
                int grade = Int(Str(i, "priceid"));
                decimal face = PriceOf(prjPlayId, grade);
                decimal money = PolicyMoney(prjPlayId, Int(Str(call.Body, "policyid")), grade, face);
                int count = Math.Max(1, Int(Str(i, "count")));
                Set(item, "F_PrjPlaySeatId", Int(Str(i, "seatid")));
                Set(item, "F_PriceId", grade);
                Set(item, "F_Count", count);
                Set(item, "F_SalePolicyId", Int(Str(call.Body, "policyid")));
                Set(item, "F_NetPrice", face);
                Set(item, "F_SaleMoney", money);
                Set(item, "F_CName", Str(i, "username"));
                Set(item, "F_Moble", Str(i, "tel"));
                DataRow seat = FirstRow("Tb_PrjPlaySeatPicAreaSeat", "F_Id", Str(i, "seatid"));
                if (seat != null)
                {
                    Set(item, "F_Seat", Int(seat["F_Seat"]));
                }
                total += face * count;
                sale += money * count;
                items.Add(item);
            }
            Set(order, "F_TotalMoney", total);
            Set(order, "F_AmountMoney", sale);
            Set(order, "F_TotalSaleMoney", sale);
            Set(order, "F_RealMoney", sale);
            MessageObject reply = orders.Sale(OrderCall(call, "Book", new object[] { order, items, Str(call.Body, "userlockno") }),
                OrderHandlers.UnpaidOnlineOrder, OrderHandlers.ItemBooked, OrderHandlers.SeatBooked, true);
            if (reply.EnumResult != EnumRequestResult.Success)
            {
                call.Comment = reply.Result;
                return false;
            }
            call.Reply["orderid"] = Get(reply.BizObject, "F_Id").ToString();
            call.Reply["orderno"] = Get(reply.BizObject, "F_OrderNo");
            return true;
        }

        /// <summary>
        /// orderno (or orderid), orderpaytotal, paytime, isprint: pays the unpaid order through the
        /// order engine's pay notice (printed, state 1, with isprint "1", else paid booking, state
        /// 4; pay status 2) and answers its barcodes and tickets.
        /// </summary>
        private bool PayBookOrderBeforePay(JsonCall call)
        {
            DataRow row = OrderOf(call);
            if (row == null)
            {
                return false;
            }
            byte state = Str(call.Body, "isprint") == "1" ? OrderHandlers.OrderPrinted : OrderHandlers.PayBook;
            RequestParameter p = new RequestParameter();
            p.Add("@F_StateId", state);
            p.Add("@F_PaymentId", row["F_PaymentId"]);
            p.Add("@F_TotalSaleMoney", Str(call.Body, "orderpaytotal").Length > 0 ? (object)Dec(Str(call.Body, "orderpaytotal")) : row["F_TotalSaleMoney"]);
            p.Add("@payTime", Date(Str(call.Body, "paytime"), DateTime.Now));
            object order = ToModel("Tb_Order", row);
            MessageObject reply = orders.PayNotice(OrderCall(call, "PayOrderForBeforePaySyncVer3_3",
                new object[] { p, null, ToModel("Tb_SysUser", call.User), OrderHandlers.UnpaidOnlineOrder, order }));
            if (reply.EnumResult != EnumRequestResult.Success)
            {
                call.Comment = reply.Result;
                return false;
            }
            if (state == OrderHandlers.OrderPrinted)
            {
                MarkPrinted(row, Text(call.User, "F_UserName"), Int(call.User["F_OrganId"]));
            }
            Cell(row, "F_Pay_status", 2);
            if (row.IsNull("F_BarCode") || Text(row, "F_BarCode").Length == 0)
            {
                // The order code the slips print: the model's F_BarCode, made from the order id.
                row["F_BarCode"] = Get(ToModel("Tb_Order", row), "F_BarCode");
                row["F_TwoDimensionalCode"] = row["F_BarCode"];
            }
            store.Changed(row.Table);
            call.Reply["orderbarcode"] = Text(row, "F_BarCode");
            call.Reply["orderqrcodeurl"] = Text(row, "F_TwoDimensionalCode");
            call.Reply["orderbookenddate"] = Text(row, "F_BookEndDate");
            ArrayList tickets = new ArrayList();
            foreach (DataRow item in orders.Items(row))
            {
                Dictionary<string, object> t = new Dictionary<string, object>();
                t["seatid"] = Int(item["F_PrjPlaySeatId"]);
                t["ticketid"] = Int(item["F_Id"]);
                t["ticketbarcode"] = Text(item, "F_BarCode");
                t["ticketqrcodeurl"] = Text(item, "F_TwoDimensionalCode");
                tickets.Add(t);
            }
            call.Reply["ticket"] = tickets;
            return true;
        }

        /// <summary>orderid/orderno: a booking (state 2 or 3, as the order list prints them) or a paid booking (4) is printed (order and tickets state 1); printstatus 1, else -1.</summary>
        private bool PrintBookOrder(JsonCall call)
        {
            DataRow row = OrderOf(call);
            if (row == null)
            {
                return false;
            }
            call.Reply["orderno"] = Text(row, "F_OrderNo");
            int state = Int(row["F_StateId"]);
            if (state != OrderHandlers.BookOrderSucc && state != OrderHandlers.DiscountBookOrderSucc && state != OrderHandlers.PayBook)
            {
                call.Reply["printstatus"] = -1;
                call.Reply["comment"] = "订单不是预订状态: " + row["F_StateId"];
                return true;
            }
            row["F_StateId"] = OrderHandlers.OrderPrinted;
            MarkPrinted(row, Text(call.User, "F_UserName"), Int(call.User["F_OrganId"]));
            call.Reply["printstatus"] = 1;
            call.Reply["comment"] = "出票成功";
            return true;
        }

        /// <summary>orderid/orderno: an unpaid order is cancelled through the order engine (state 5, seats freed).</summary>
        private bool CancelOrderBeforePay(JsonCall call)
        {
            DataRow row = OrderOf(call);
            if (row == null)
            {
                return false;
            }
            RequestParameter p = new RequestParameter();
            p.Add("@F_Id", Int(row["F_Id"]));
            p.Add("@F_PrintUser", Text(call.User, "F_UserName"));
            p.Add("@F_PrintOrganId", Int(call.User["F_OrganId"]));
            MessageObject reply = orders.PayCancel(OrderCall(call, "BeforePayBookOrderCancelVer2_3",
                new object[] { p, null, ToModel("Tb_SysUser", call.User), OrderHandlers.UnpaidOnlineOrder, ToModel("Tb_Order", row) }));
            if (reply.EnumResult != EnumRequestResult.Success)
            {
                call.Comment = reply.Result;
                return false;
            }
            call.Reply["orderid"] = Int(row["F_Id"]).ToString(CultureInfo.InvariantCulture);
            call.Reply["comment"] = "取消成功";
            return true;
        }

        /// <summary>orderid/orderno: an unpaid or booked order (20, 2, 3: the states the order list cancels) is cancelled by the administrator (state 9, seats freed).</summary>
        private bool CancelOrderByAdmin(JsonCall call)
        {
            DataRow row = OrderOf(call);
            if (row == null)
            {
                return false;
            }
            byte state = Convert.ToByte(row["F_StateId"]);
            if (state != OrderHandlers.UnpaidOnlineOrder && state != OrderHandlers.BookOrderSucc && state != OrderHandlers.DiscountBookOrderSucc)
            {
                call.Comment = "订单状态不能取消: " + state;
                return false;
            }
            RequestParameter p = new RequestParameter();
            p.Add("@F_Id", Int(row["F_Id"]));
            p.Add("@F_OrderNo", Text(row, "F_OrderNo"));
            p.Add("@F_PrintUser", Text(call.User, "F_UserName"));
            p.Add("@F_PrintOrganId", Int(call.User["F_OrganId"]));
            MessageObject reply = orders.ChangeByAdmin(OrderCall(call, "BookSeatCancelByAdminVer2_1", p), state, OrderHandlers.Cancel, true);
            if (reply.EnumResult != EnumRequestResult.Success || Convert.ToInt32(reply.BizObject) <= 0)
            {
                call.Comment = "订单状态已改变，不能取消";
                return false;
            }
            call.Reply["orderid"] = Int(row["F_Id"]).ToString(CultureInfo.InvariantCulture);
            call.Reply["comment"] = "取消成功";
            return true;
        }

        private void MarkPrinted(DataRow order, string user, int organId)
        {
            order["F_PrintUser"] = user;
            order["F_PrintOrganId"] = organId;
            order["F_PrintDate"] = DateTime.Now;
            foreach (DataRow item in orders.Items(order))
            {
                item["F_StateId"] = OrderHandlers.ItemPrinted;
                item["F_PrintUser"] = user;
                item["F_PrintOrganId"] = organId;
                item["F_PrintDate"] = DateTime.Now;
            }
            store.Changed(order.Table);
            store.Changed(store.Table("Tb_OrderItem"));
        }

        /// <summary>The order of "orderno", else of "orderid" (the proxies send the number under either).</summary>
        private DataRow OrderOf(JsonCall call)
        {
            string no = Str(call.Body, "orderno");
            DataRow row = no.Length > 0 ? FirstRow("Tb_Order", "F_OrderNo", no) : null;
            if (row == null && Str(call.Body, "orderid").Length > 0)
            {
                row = FirstRow("Tb_Order", "F_Id", Str(call.Body, "orderid")) ?? FirstRow("Tb_Order", "F_OrderNo", Str(call.Body, "orderid"));
            }
            if (row == null)
            {
                call.Comment = "订单不存在: " + (no.Length > 0 ? no : Str(call.Body, "orderid"));
            }
            return row;
        }

        private DataRow OrderByNo(JsonCall call, string orderNo)
        {
            DataRow row = FirstRow("Tb_Order", "F_OrderNo", orderNo);
            if (row == null)
            {
                call.Comment = "订单不存在: " + orderNo;
            }
            return row;
        }

        private decimal PriceOf(int prjPlayId, int grade)
        {
            foreach (DataRow price in Rows("Tb_PrjPlayPrice", "F_PrjPlayId", prjPlayId))
            {
                if (Int(price["F_PriceGradeId"]) == grade)
                {
                    return Dec(price["F_Price"]);
                }
            }
            return 0m;
        }

        private decimal PolicyMoney(int prjPlayId, int policyId, int grade, decimal face)
        {
            DataRow policy = FirstRow("Tb_PrjPlaySalePolicy", "F_Id", policyId);
            if (policy != null)
            {
                foreach (DataRow item in Rows("Tb_PrjPlaySalePolicyItem", "F_PrjPlayId", prjPlayId))
                {
                    if (Int(item["F_CodeId"]) == Int(policy["F_CodeId"]) && Int(item["F_PriceGradeId"]) == grade)
                    {
                        return Dec(item["F_TotalMoney"]);
                    }
                }
            }
            return face;
        }

        #endregion

        #region T3 机构/用户/基础代码/行政区

        /// <summary>The T3 user (Xt_yhxx) whose log-on name (Dl_mc) is the caller's account.</summary>
        private DataRow T3User(JsonCall call)
        {
            DataRow user = FirstRow("Xt_yhxx", "Dl_mc", Text(call.User, "F_UserName"));
            if (user == null)
            {
                call.Comment = "T3用户不存在: " + Text(call.User, "F_UserName");
            }
            return user;
        }

        /// <summary>The caller's organ and all below it ("organs": JG_ID, JG_MC, SJ_JG) and their users ("users": YH_ID, YH_MC, JG_ID).</summary>
        private bool GetT3CurrentOrganAndChildList(JsonCall call)
        {
            DataRow user = T3User(call);
            if (user == null)
            {
                return false;
            }
            List<string> organIds = new List<string>();
            organIds.Add(Text(user, "Jg_id"));
            DataTable organTable = store.Table("Xt_jg");
            for (int i = 0; i < organIds.Count; i++)
            {
                foreach (DataRow organ in organTable.Rows)
                {
                    if (Text(organ, "Sj_jg") == organIds[i] && !organIds.Contains(Text(organ, "Jg_id")))
                    {
                        organIds.Add(Text(organ, "Jg_id"));
                    }
                }
            }
            ArrayList organs = new ArrayList();
            foreach (DataRow organ in organTable.Rows)
            {
                if (organIds.Contains(Text(organ, "Jg_id")))
                {
                    Dictionary<string, object> o = new Dictionary<string, object>();
                    o["JG_ID"] = Text(organ, "Jg_id");
                    o["JG_MC"] = Text(organ, "Jg_mc");
                    o["SJ_JG"] = Text(organ, "Sj_jg");
                    organs.Add(o);
                }
            }
            ArrayList users = new ArrayList();
            foreach (DataRow u in store.Table("Xt_yhxx").Rows)
            {
                if (organIds.Contains(Text(u, "Jg_id")))
                {
                    Dictionary<string, object> o = new Dictionary<string, object>();
                    o["YH_ID"] = Text(u, "Yh_id");
                    o["YH_MC"] = Text(u, "Yh_mc");
                    o["JG_ID"] = Text(u, "Jg_id");
                    users.Add(o);
                }
            }
            call.Reply["organs"] = organs;
            call.Reply["users"] = users;
            return true;
        }

        /// <summary>The caller's T3 user row, column names as keys.</summary>
        private bool GetT3CurrentUser(JsonCall call)
        {
            DataRow user = T3User(call);
            if (user == null)
            {
                return false;
            }
            foreach (KeyValuePair<string, object> pair in RowJson(user, false))
            {
                call.Reply[pair.Key] = pair.Value;
            }
            return true;
        }

        /// <summary>The base codes under the Tb_SysBaseCode node whose F_CodeMark is the category.</summary>
        private bool BaseCodes(JsonCall call, string category, string listKey)
        {
            DataRow parent = FirstRow("Tb_SysBaseCode", "F_CodeMark", category);
            if (parent == null)
            {
                call.Comment = "没有基础代码: " + category;
                return false;
            }
            call.Reply[listKey] = RowsJson(Rows("Tb_SysBaseCode", "F_PId", parent["F_Id"]), false);
            return true;
        }

        /// <summary>The regions of one depth (1 provinces, 2 cities).</summary>
        private bool Regions(JsonCall call, int depth, string listKey)
        {
            call.Reply[listKey] = RowsJson(Rows("Tb_SysAdministrationRegion", "F_RegionDepth", depth), false);
            return true;
        }

        #endregion

        #region 网站会员

        /// <summary>The web member card types (Tb_WebMemberCardType) as "WebMemberCardTypeList".</summary>
        private bool GetWebMemberCardTypeList(JsonCall call)
        {
            call.Reply["WebMemberCardTypeList"] = RowsJson(Rows("Tb_WebMemberCardType", null, null), true);
            return true;
        }

        /// <summary>
        /// The member of a card number (card number, physical or virtual number, barcode or QR)
        /// or of a mobile; null when none is found.
        /// </summary>
        private DataRow FindMember(string mobile, string cardNo, out DataRow card)
        {
            card = null;
            if (cardNo.Length > 0)
            {
                foreach (DataRow c in store.Table("Tb_WebMemberCard").Rows)
                {
                    foreach (string column in new string[] { "F_CardNumber", "F_PhysicalCardNum", "F_VirtuallCardNum", "F_BarCode", "F_TwoDimensionalCode" })
                    {
                        if (card == null && Text(c, column) == cardNo)
                        {
                            card = c;
                        }
                    }
                }
                return card == null ? null : FirstRow("Tb_WebMember", "F_Id", card["F_MemberId"]);
            }
            DataRow member = mobile.Length > 0 ? FirstRow("Tb_WebMember", "F_Mobile", mobile) : null;
            if (member != null)
            {
                foreach (DataRow c in Rows("Tb_WebMemberCard", "F_MemberId", member["F_Id"]))
                {
                    if (card == null || Text(c, "F_IsPrimaryCard") == "1")
                    {
                        card = c;
                    }
                }
            }
            return member;
        }

        /// <summary>
        /// mobile/cardno: "WebMemberInfo", "WebMemberCard" (values as text) and its
        /// "WebMemberCardType", and all the member's cards and their types ("WebMemberCardList",
        /// "WebMemberCardTypeList").
        /// </summary>
        private bool GetWebMemberInfo(JsonCall call)
        {
            DataRow card;
            DataRow member = FindMember(Str(call.Body, "mobile"), Str(call.Body, "cardno"), out card);
            if (member == null)
            {
                call.Comment = "会员不存在";
                return false;
            }
            call.Reply["WebMemberInfo"] = RowJson(member, false);
            call.Reply["WebMemberCard"] = card == null ? new Dictionary<string, object>() : RowJson(card, true);
            DataRow type = card == null ? null : FirstRow("Tb_WebMemberCardType", "F_Id", card["F_CardTypeId"]);
            call.Reply["WebMemberCardType"] = type == null ? new Dictionary<string, object>() : RowJson(type, true);
            ArrayList cards = new ArrayList();
            ArrayList types = new ArrayList();
            foreach (DataRow c in Rows("Tb_WebMemberCard", "F_MemberId", member["F_Id"]))
            {
                cards.Add(RowJson(c, true));
                DataRow t = FirstRow("Tb_WebMemberCardType", "F_Id", c["F_CardTypeId"]);
                if (t != null)
                {
                    types.Add(RowJson(t, true));
                }
            }
            call.Reply["WebMemberCardList"] = cards;
            call.Reply["WebMemberCardTypeList"] = types;
            return true;
        }

        /// <summary>
        /// mobile/cardno/cardqr, tsprjplayid, weborganid: the member, all its cards and their
        /// types, the play's policies licensed to its card types, its buy limits and its vouchers.
        /// </summary>
        private bool GetPrjPlayWebMemberInfo(JsonCall call)
        {
            string cardNo = Str(call.Body, "cardno").Length > 0 ? Str(call.Body, "cardno") : Str(call.Body, "cardqr");
            DataRow card;
            DataRow member = FindMember(Str(call.Body, "mobile"), cardNo, out card);
            int prjPlayId = Int(Str(call.Body, "tsprjplayid"));
            ArrayList cards = new ArrayList();
            ArrayList types = new ArrayList();
            ArrayList policies = new ArrayList();
            ArrayList limits = new ArrayList();
            ArrayList vouchers = new ArrayList();
            if (member != null)
            {
                foreach (DataRow c in Rows("Tb_WebMemberCard", "F_MemberId", member["F_Id"]))
                {
                    cards.Add(RowJson(c, true));
                    DataRow type = FirstRow("Tb_WebMemberCardType", "F_Id", c["F_CardTypeId"]);
                    if (type == null)
                    {
                        continue;
                    }
                    types.Add(RowJson(type, true));
                    policies.AddRange(Policies(prjPlayId, Text(type, "F_Id")));
                    limits.Add(Limit(type, Bought(Int(member["F_Id"]), prjPlayId)));
                }
                vouchers = Vouchers(member);
            }
            call.Reply["WebMemberInfo"] = member == null ? new Dictionary<string, object>() : RowJson(member, false);
            call.Reply["WebMemberCardList"] = cards;
            call.Reply["WebMemberCardTypeList"] = types;
            call.Reply["webmemberpolicylist"] = policies;
            call.Reply["memberLimit"] = limits;
            call.Reply["membervoucher"] = vouchers;
            DataRow lic = FirstRow("Tb_PrjPlaySalePolicyMemberCardTypeLic", "F_PrjPlayId", prjPlayId);
            call.Reply["F_WebPrjPlayId"] = lic == null ? 0 : Int(lic["F_WebPrjPlayId"]);
            call.Reply["F_WebProjectId"] = lic == null ? 0 : Int(lic["F_WebProjectId"]);
            if (member == null)
            {
                call.Reply["comment"] = "会员不存在";
            }
            return true;
        }

        /// <summary>tsprjplayid, webmembercardtypeid (one or a "1,2" list): the play's policies licensed to the card types.</summary>
        private bool GetPrjplayWebMemberPolicy(JsonCall call)
        {
            ArrayList policies = new ArrayList();
            foreach (string cardTypeId in Str(call.Body, "webmembercardtypeid").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                policies.AddRange(Policies(Int(Str(call.Body, "tsprjplayid")), cardTypeId.Trim()));
            }
            call.Reply["webmemberpolicylist"] = policies;
            return true;
        }

        /// <summary>
        /// webmemberid, webmembercardtypeid, tsprjplayid, buytotalcount: the card type's quota
        /// against the member's web orders of the play; without a card type, the limits of all the
        /// member's cards ("memberLimit").
        /// </summary>
        private bool GetWebMemberPrjPlayLimitInfo(JsonCall call)
        {
            if (Str(call.Body, "webmembercardtypeid").Length == 0)
            {
                ArrayList limits = new ArrayList();
                int memberId = Int(Str(call.Body, "webmemberid"));
                foreach (DataRow c in Rows("Tb_WebMemberCard", "F_MemberId", memberId))
                {
                    DataRow t = FirstRow("Tb_WebMemberCardType", "F_Id", c["F_CardTypeId"]);
                    if (t != null)
                    {
                        limits.Add(Limit(t, Bought(memberId, Int(Str(call.Body, "tsprjplayid")))));
                    }
                }
                call.Reply["memberLimit"] = limits;
                return true;
            }
            DataRow type = FirstRow("Tb_WebMemberCardType", "F_Id", Str(call.Body, "webmembercardtypeid"));
            if (type == null)
            {
                call.Comment = "会员卡类型不存在";
                return false;
            }
            int prjPlayId = Int(Str(call.Body, "tsprjplayid"));
            int bought = Bought(Int(Str(call.Body, "webmemberid")), prjPlayId);
            int quota = Int(type["LimitNum"]);
            DataRow lic = FirstRow("Tb_PrjPlaySalePolicyMemberCardTypeLic", "F_PrjPlayId", prjPlayId);
            call.Reply["isOverQuota"] = quota > 0 && bought + Int(Str(call.Body, "buytotalcount")) > quota;
            call.Reply["cardQuota"] = quota;
            call.Reply["alreayBuyCount"] = bought;
            call.Reply["priceinfoid"] = lic == null ? 0 : Int(lic["F_WebPrjPlayId"]);
            call.Reply["ticketid"] = lic == null ? 0 : Int(lic["F_WebProjectId"]);
            return true;
        }

        /// <summary>A card type's buy limit for a member who bought the given tickets.</summary>
        private static Dictionary<string, object> Limit(DataRow type, int bought)
        {
            Dictionary<string, object> limit = new Dictionary<string, object>();
            limit["cardtypeid"] = Int(type["F_Id"]);
            limit["cardQuota"] = Int(type["LimitNum"]);
            limit["alreayBuyCount"] = bought;
            limit["isOverQuota"] = Int(type["LimitNum"]) > 0 && bought >= Int(type["LimitNum"]);
            return limit;
        }

        /// <summary>webmemberid (or mobile/cardno): the member's unused vouchers not yet expired ("membervoucher").</summary>
        private bool GetWebMemberVoucher(JsonCall call)
        {
            DataRow card;
            DataRow member = Str(call.Body, "webmemberid").Length > 0 ? FirstRow("Tb_WebMember", "F_Id", Str(call.Body, "webmemberid"))
                : FindMember(Str(call.Body, "mobile"), Str(call.Body, "cardno"), out card);
            if (member == null)
            {
                call.Comment = "会员不存在";
                return false;
            }
            call.Reply["membervoucher"] = Vouchers(member);
            return true;
        }

        private ArrayList Vouchers(DataRow member)
        {
            List<DataRow> valid = new List<DataRow>();
            foreach (DataRow v in Rows("Tb_WebMemberVoucher", "F_MemberId", member["F_Id"]))
            {
                if (Text(v, "F_IsUsed") != "1" && Date(Text(v, "expiretime"), DateTime.MaxValue) > DateTime.Now)
                {
                    valid.Add(v);
                }
            }
            return RowsJson(valid, false);
        }

        /// <summary>The tickets of the member's web orders of the play that are not cancelled.</summary>
        private int Bought(int memberId, int prjPlayId)
        {
            int count = 0;
            foreach (DataRow o in Rows("Tb_WebOrder", "F_MemberId", memberId))
            {
                if (Int(o["F_PrjPlayId"]) == prjPlayId && Int(o["F_StateId"]) != WebOrderCancelled)
                {
                    count += Int(o["F_Count"]);
                }
            }
            return count;
        }

        #endregion

        #region 网站订单

        /// <summary>
        /// The web order of a local booking: the member (by the card number "vipcardnum", else the
        /// mobile "tel" or "username"), play, local order number ("tsordernum", else "orderno"),
        /// tickets and money; answers status, orderid and ordernum. A member over the card type's
        /// quota is refused.
        /// </summary>
        private bool BookWebOrderBeforePay(JsonCall call)
        {
            call.Reply["orderid"] = 0;
            DataRow card;
            DataRow member = FindMember("", Str(call.Body, "vipcardnum"), out card)
                ?? FindMember(Str(call.Body, "tel"), "", out card)
                ?? FindMember(Str(call.Body, "username"), "", out card);
            int prjPlayId = Int(Str(call.Body, "productid"));
            int count = 0;
            ArrayList items = call.Body.ContainsKey("orderitem") ? (ArrayList)call.Body["orderitem"] : new ArrayList();
            foreach (Dictionary<string, object> i in items)
            {
                count += Math.Max(1, Int(Str(i, "count")));
            }
            if (member != null && card != null)
            {
                DataRow type = FirstRow("Tb_WebMemberCardType", "F_Id", card["F_CardTypeId"]);
                int quota = type == null ? 0 : Int(type["LimitNum"]);
                if (quota > 0 && Bought(Int(member["F_Id"]), prjPlayId) + count > quota)
                {
                    call.Reply["status"] = false;
                    call.Comment = "超出会员购票限额";
                    return false;
                }
            }
            DataTable table = store.Table("Tb_WebOrder");
            DataRow row = table.NewRow();
            int id = store.NextId(table, 0);
            row["F_Id"] = id;
            Cell(row, "F_OrderNo", "W" + DateTime.Now.ToString("yyyyMMdd") + id.ToString("D6"));
            Cell(row, "F_TsOrderNo", Str(call.Body, "tsordernum").Length > 0 ? Str(call.Body, "tsordernum") : Str(call.Body, "orderno"));
            Cell(row, "F_MemberId", member == null ? 0 : Int(member["F_Id"]));
            Cell(row, "F_PrjPlayId", prjPlayId);
            Cell(row, "F_Count", count);
            Cell(row, "F_TotalMoney", Dec(Str(call.Body, call.Body.ContainsKey("ordertotalAmount") ? "ordertotalAmount" : "ordertotalsalemoney")));
            Cell(row, "F_StateId", WebOrderUnpaid);
            Cell(row, "F_CreateDate", DateTime.Now.ToString(DateFormat));
            table.Rows.Add(row);
            store.Changed(table);
            call.Reply["status"] = true;
            call.Reply["orderid"] = id;
            call.Reply["ordernum"] = Text(row, "F_OrderNo");
            return true;
        }

        /// <summary>weborderid/weborderno: the unpaid web order is paid.</summary>
        private bool PayNoteWebOrderForBeforePay(JsonCall call)
        {
            DataRow row = FirstRow("Tb_WebOrder", "F_Id", Str(call.Body, "weborderid")) ?? FirstRow("Tb_WebOrder", "F_OrderNo", Str(call.Body, "weborderno"));
            if (row == null || Int(row["F_StateId"]) != WebOrderUnpaid)
            {
                call.Comment = row == null ? "网站订单不存在" : "网站订单不是待支付状态";
                return false;
            }
            Cell(row, "F_StateId", WebOrderPaid);
            Cell(row, "F_PayTime", Date(Str(call.Body, "paytime"), DateTime.Now).ToString(DateFormat));
            store.Changed(row.Table);
            return true;
        }

        /// <summary>The web order (by the key's column) is cancelled (status 1); a paid one is refused.</summary>
        private bool CancelWebOrder(JsonCall call, string key, string column)
        {
            DataRow row = FirstRow("Tb_WebOrder", column, Str(call.Body, key));
            if (row == null)
            {
                call.Comment = "网站订单不存在";
                return false;
            }
            if (Int(row["F_StateId"]) == WebOrderPaid)
            {
                call.Comment = "网站订单已支付，不能取消";
                return false;
            }
            Cell(row, "F_StateId", WebOrderCancelled);
            store.Changed(row.Table);
            call.Reply["status"] = 1;
            call.Reply["comment"] = "取消成功";
            return true;
        }

        /// <summary>
        /// memberid, orderid (the web order), orderpaytotal: the member's wallet pays the web order
        /// ("paybody": pay 1 and the money taken), pay 0 when the wallet is short.
        /// </summary>
        private bool EWalletPay(JsonCall call)
        {
            DataRow member = FirstRow("Tb_WebMember", "F_Id", Str(call.Body, "memberid"));
            DataRow order = FirstRow("Tb_WebOrder", "F_TsOrderNo", Str(call.Body, "orderno"));
            Dictionary<string, object> pay = new Dictionary<string, object>();
            call.Reply["paybody"] = pay;
            decimal money = Dec(Str(call.Body, "orderpaytotal"));
            if (member == null)
            {
                pay["pay"] = 0;
                call.Reply["comment"] = "会员不存在";
                return true;
            }
            if (Dec(member["F_Wallet"]) < money)
            {
                pay["pay"] = 0;
                call.Reply["comment"] = "钱包余额不足";
                return true;
            }
            Cell(member, "F_Wallet", Dec(member["F_Wallet"]) - money);
            store.Changed(member.Table);
            if (order != null)
            {
                Cell(order, "F_StateId", WebOrderPaid);
                store.Changed(order.Table);
            }
            pay["pay"] = 1;
            pay["submoney"] = money;
            return true;
        }

        /// <summary>tsorderid/tsorderno: the web order of a local order ("success", "weborder").</summary>
        private bool GetWebOrderInfo(JsonCall call)
        {
            DataRow row = FirstRow("Tb_WebOrder", "F_TsOrderNo", Str(call.Body, "tsorderno"));
            call.Reply["success"] = row != null;
            if (row != null)
            {
                call.Reply["weborder"] = RowJson(row, false);
            }
            return true;
        }

        /// <summary>
        /// checkseatstatus (023 PostCheckWebOrderPayState): the pay state of the order "ordernum"
        /// ("status" 200, "payid" its payment record): "orderstatus" 10 paid (printed, paid booking,
        /// e-ticket), 1 not yet paid while its seats are still booked, 8 gone (cancelled or refunded,
        /// or unpaid with its seats given up).
        /// </summary>
        private bool CheckSeatStatus(JsonCall call)
        {
            DataRow order = OrderByNo(call, Str(call.Body, "ordernum"));
            if (order == null)
            {
                return false;
            }
            int state = Int(order["F_StateId"]);
            bool held = state == OrderHandlers.UnpaidOnlineOrder;
            foreach (DataRow item in orders.Items(order))
            {
                DataRow seat = FirstRow("Tb_PrjPlaySeatPicAreaSeat", "F_Id", item["F_PrjPlaySeatId"]);
                held &= seat == null || Int(seat["F_EditStateId"]) == OrderHandlers.SeatBooked;
            }
            DataRow pay = FirstRow("Tb_OrderPayInfo", "F_OrderId", order["F_Id"]);
            call.Reply["status"] = "200";
            call.Reply["payid"] = pay == null ? "" : Text(pay, "F_Id");
            call.Reply["orderstatus"] = state == OrderHandlers.OrderPrinted || state == OrderHandlers.PayBook
                || state == OrderHandlers.OnlinePayWaitEticketConfirm ? "10" : held ? "1" : "8";
            return true;
        }

        #endregion

        #region 自助机打印 (MessageObject)

        /// <summary>
        /// GetInfoPrint*: the order of a code (@F_BarCode or @Code: order number, order or ticket
        /// barcode/QR) with its tickets, play, faces, prices, policies, project extension, print
        /// counts, areas and seats (ten tables); a code that matches nothing answers one message table.
        /// </summary>
        private MessageObject GetInfoPrint(MessageCall call)
        {
            RequestParameter p = (RequestParameter)call.Request.BizObject;
            string code = Convert.ToString(p.ContainsKey("@Code") ? p["@Code"] : p["@F_BarCode"]);
            DataRow order = FirstRow("Tb_Order", "F_OrderNo", code) ?? FirstRow("Tb_Order", "F_BarCode", code) ?? FirstRow("Tb_Order", "F_TwoDimensionalCode", code);
            if (order == null)
            {
                DataRow item = FirstRow("Tb_OrderItem", "F_BarCode", code) ?? FirstRow("Tb_OrderItem", "F_TwoDimensionalCode", code);
                order = item == null ? null : FirstRow("Tb_Order", "F_Id", item["F_OrderId"]);
            }
            DataSet ds = new DataSet();
            if (order == null)
            {
                DataTable message = ds.Tables.Add("Message");
                foreach (string column in new string[] { "Code", "State", "Count", "Message" })
                {
                    message.Columns.Add(column, typeof(string));
                }
                message.Rows.Add(code, "0", "0", "未找到门票: " + code);
                return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, ds);
            }
            List<DataRow> items = orders.Items(order);
            object prjPlayId = order["F_PrjPlayId"];
            List<DataRow> plays = Rows("Tb_PrjPlay", "F_Id", prjPlayId);
            ds.Tables.Add(Copy("Tb_Order", new List<DataRow> { order }));
            ds.Tables.Add(Copy("Tb_OrderItem", items));
            ds.Tables.Add(Copy("Tb_PrjPlay", plays));
            ds.Tables.Add(Copy("Tb_PrjPlayFace", Rows("Tb_PrjPlayFace", "F_PrjPlayId", prjPlayId)));
            ds.Tables.Add(Copy("Tb_PrjPlayPrice", Rows("Tb_PrjPlayPrice", "F_PrjPlayId", prjPlayId)));
            ds.Tables.Add(Copy("Tb_PrjPlaySalePolicy", Rows("Tb_PrjPlaySalePolicy", "F_PrjPlayId", prjPlayId)));
            ds.Tables.Add(Copy("Tb_ProjectEx", plays.Count > 0 ? Rows("Tb_ProjectEx", "F_ProjectId", plays[0]["F_PrjId"]) : new List<DataRow>()));
            DataTable counts = ds.Tables.Add("PrintCount");
            counts.Columns.Add("F_OrderItemId", typeof(int));
            counts.Columns.Add("F_Count", typeof(int));
            List<DataRow> seats = new List<DataRow>();
            List<DataRow> areas = new List<DataRow>();
            foreach (DataRow item in items)
            {
                counts.Rows.Add(Int(item["F_Id"]), Rows("Tb_OrderItemPrintLog", "F_OrderItemId", item["F_Id"]).Count);
                DataRow seat = FirstRow("Tb_PrjPlaySeatPicAreaSeat", "F_Id", item["F_PrjPlaySeatId"]);
                if (seat != null)
                {
                    seats.Add(seat);
                    DataRow area = FirstRow("Tb_PrjPlaySeatPicArea", "F_Id", seat["F_PrjPlaySeatPicAreaId"]);
                    if (area != null && !areas.Contains(area))
                    {
                        areas.Add(area);
                    }
                }
            }
            ds.Tables.Add(Copy("Tb_PrjPlaySeatPicArea", areas));
            ds.Tables.Add(Copy("Tb_PrjPlaySeatPicAreaSeat", seats));
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, ds);
        }

        /// <summary>
        /// Update_BookPrintingVer2_0: a booked or paid ticket still in the state the kiosk read
        /// (@F_OrderItemStateId) is printed and the print logged; the order is printed once all its
        /// tickets are. Answers the ticket's row; an empty table when its state has changed.
        /// </summary>
        private MessageObject BookPrinting(MessageCall call)
        {
            RequestParameter p = (RequestParameter)call.Request.BizObject;
            DataRow item = FirstRow("Tb_OrderItem", "F_Id", p["@F_OrderItemId"]);
            DataRow order = item == null ? null : FirstRow("Tb_Order", "F_Id", item["F_OrderId"]);
            DataSet ds = new DataSet();
            DataTable result = store.Table("Tb_OrderItem").Clone();
            ds.Tables.Add(result);
            if (item == null || order == null || Int(item["F_StateId"]) != Convert.ToInt32(p["@F_OrderItemStateId"]))
            {
                return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, ds);
            }
            string user = Convert.ToString(p["@F_PrintUser"]);
            item["F_StateId"] = OrderHandlers.ItemPrinted;
            item["F_PrintUser"] = user;
            item["F_PrintOrganId"] = Convert.ToInt32(p["@F_PrintOrganId"]);
            item["F_PrintDate"] = DateTime.Now;
            DataTable logs = store.Table("Tb_OrderItemPrintLog");
            DataRow log = logs.NewRow();
            log["F_Id"] = store.NextId(logs, 0);
            Cell(log, "F_OrderId", item["F_OrderId"]);
            Cell(log, "F_OrderItemId", item["F_Id"]);
            Cell(log, "F_PrjPlayId", item["F_PrjPlayId"]);
            Cell(log, "F_PrintUser", user);
            Cell(log, "F_PrintOrganId", p["@F_PrintOrganId"]);
            Cell(log, "F_PrintDate", DateTime.Now);
            logs.Rows.Add(log);
            bool all = true;
            foreach (DataRow i in orders.Items(order))
            {
                all &= Int(i["F_StateId"]) == OrderHandlers.ItemPrinted;
            }
            if (all)
            {
                order["F_StateId"] = OrderHandlers.OrderPrinted;
                order["F_PrintUser"] = user;
                order["F_PrintDate"] = DateTime.Now;
            }
            store.Changed(logs);
            store.Changed(item.Table);
            store.Changed(order.Table);
            result.ImportRow(item);
            return MessageHandlers.Reply(call.Request, EnumRequestResult.Success, ds);
        }

        /// <summary>
        /// PayOrderForBeforePaySyncVer2_9 (the web channel's pay of an unpaid order): the order
        /// engine's pay notice, answering the paid order.
        /// </summary>
        private MessageObject PayWebOrderNotice(MessageCall call)
        {
            MessageObject reply = orders.PayNotice(call);
            if (reply.EnumResult == EnumRequestResult.Success)
            {
                object[] payload = (object[])call.Request.BizObject;
                reply.BizObject = ToModel("Tb_Order", FirstRow("Tb_Order", "F_Id", Get(payload[4], "F_Id")));
            }
            return reply;
        }

        #endregion

        #region 网站接口 (3DES)

        /// <summary>
        /// A post of Order.WebProxy's web channel: the body is the request JSON encrypted with the
        /// user's F_3desKey (3DES ECB, base64); head.sign must be MD5(organization + sequenceid +
        /// timestamp + F_AccessKey). The reply JSON is encrypted the same way; an unknown user
        /// answers null (404).
        /// </summary>
        public string AnswerEncrypted(string userName, string text)
        {
            DataRow user;
            lock (store.SyncRoot)
            {
                user = FirstRow("Tb_SysUser", "F_UserName", userName ?? "");
            }
            if (user == null || Text(user, "F_3desKey").Length == 0)
            {
                return null;
            }
            string key = Text(user, "F_3desKey");
            string plain;
            using (TripleDES des = new TripleDESCryptoServiceProvider())
            {
                des.Key = Encoding.UTF8.GetBytes(key);
                des.Mode = CipherMode.ECB;
                byte[] data = Convert.FromBase64String(Uri.UnescapeDataString(text.Trim()).Replace(' ', '+'));
                plain = Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
            Dictionary<string, object> request = Serializer().Deserialize<Dictionary<string, object>>(plain);
            Dictionary<string, object> head = (Dictionary<string, object>)request["head"];
            string sign = Md5(Str(head, "organization") + Str(head, "sequenceid") + Str(head, "timestamp") + Text(user, "F_AccessKey"));
            string reply = sign == Str(head, "sign")
                ? json.Run(user, Str(head, "method"), request["body"] as Dictionary<string, object>)
                : json.Refuse("签名错误");
            using (TripleDES des = new TripleDESCryptoServiceProvider())
            {
                des.Key = Encoding.UTF8.GetBytes(key);
                des.Mode = CipherMode.ECB;
                byte[] data = Encoding.UTF8.GetBytes(reply);
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
            }
        }

        #endregion

        #region 行/JSON

        private MessageCall OrderCall(JsonCall call, string functionIdCode, object bizObject)
        {
            MessageCall order = new MessageCall();
            order.Store = store;
            order.User = call.User;
            order.UserName = Text(call.User, "F_UserName");
            order.Request = new MessageObject();
            order.Request.ActionId = EnumActionId.Tb_Order;
            order.Request.FunctionIdCode = functionIdCode;
            order.Request.BizObject = bizObject;
            return order;
        }

        private DataRow Play(JsonCall call)
        {
            DataRow play = FirstRow("Tb_PrjPlay", "F_Id", Str(call.Body, "productid"));
            if (play == null)
            {
                call.Comment = "场次不存在: " + Str(call.Body, "productid");
            }
            return play;
        }

        /// <summary>The area's seats that are free or whose lock has run out.</summary>
        private List<DataRow> FreeSeats(object areaId)
        {
            List<DataRow> free = new List<DataRow>();
            foreach (DataRow seat in Rows("Tb_PrjPlaySeatPicAreaSeat", "F_PrjPlaySeatPicAreaId", areaId))
            {
                if (OrderHandlers.SeatOpen(seat, ""))
                {
                    free.Add(seat);
                }
            }
            return free;
        }

        private static List<DataRow> Page(List<DataRow> rows, Dictionary<string, object> body)
        {
            int size = Int(Str(body, "pagesize"));
            if (size <= 0)
            {
                return rows;
            }
            int start = (Math.Max(1, Int(Str(body, "currentpage"))) - 1) * size;
            return start >= rows.Count ? new List<DataRow>() : rows.GetRange(start, Math.Min(size, rows.Count - start));
        }

        private List<DataRow> Rows(string table, string column, object value)
        {
            DataTable dt = store.Table(table);
            if (column == null)
            {
                return new List<DataRow>(dt.Select());
            }
            return dt.Columns.Contains(column) ? MessageHandlers.Where(dt, column, value) : new List<DataRow>();
        }

        private DataRow FirstRow(string table, string column, object value)
        {
            List<DataRow> rows = Rows(table, column, value);
            return rows.Count > 0 ? rows[0] : null;
        }

        /// <summary>The rows in a table of the stored one's columns, with every column the model's DataRow constructor reads.</summary>
        private DataTable Copy(string table, List<DataRow> rows)
        {
            if (store.ModelType(table) != null)
            {
                foreach (DataRow r in rows)
                {
                    ToModel(table, r);
                }
            }
            DataTable copy = store.Table(table).Clone();
            foreach (DataRow r in rows)
            {
                copy.ImportRow(r);
            }
            return copy;
        }

        private object ToModel(string table, DataRow row)
        {
            return store.ToObject(store.ModelType(table), row);
        }

        /// <summary>The row's model object as JSON: every simple property, strings never null, dates as text.</summary>
        private Dictionary<string, object> ModelJson(string table, DataRow row, bool asText)
        {
            object model = ToModel(table, row);
            Dictionary<string, object> item = new Dictionary<string, object>();
            foreach (PropertyInfo p in model.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (p.GetIndexParameters().Length == 0 && p.CanRead && (t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)))
                {
                    item[p.Name] = JsonValue(p.GetValue(model, null), t, asText);
                }
            }
            return item;
        }

        private ArrayList ModelsJson(string table, List<DataRow> rows, bool asText)
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in rows)
            {
                list.Add(ModelJson(table, row, asText));
            }
            return list;
        }

        /// <summary>The row as JSON, an empty cell as its type's empty value; asText: every value as text.</summary>
        private static Dictionary<string, object> RowJson(DataRow row, bool asText)
        {
            Dictionary<string, object> item = new Dictionary<string, object>();
            foreach (DataColumn c in row.Table.Columns)
            {
                object value = row[c];
                if (value == DBNull.Value)
                {
                    value = c.DataType == typeof(string) ? (object)"" : c.DataType.IsValueType ? Activator.CreateInstance(c.DataType) : null;
                }
                item[c.ColumnName] = JsonValue(value, c.DataType, asText);
            }
            return item;
        }

        private static ArrayList RowsJson(List<DataRow> rows, bool asText)
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in rows)
            {
                list.Add(RowJson(row, asText));
            }
            return list;
        }

        private static object JsonValue(object value, Type type, bool asText)
        {
            if (value == null)
            {
                return type == typeof(string) || asText ? "" : null;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            }
            if (value is Guid || value is byte[])
            {
                return TableStore.FormatCell(value);
            }
            return asText ? Convert.ToString(value, CultureInfo.InvariantCulture) : value;
        }

        private static JavaScriptSerializer Serializer()
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            serializer.MaxJsonLength = int.MaxValue;
            return serializer;
        }

        private static void Cell(DataRow row, string column, object value)
        {
            if (!row.Table.Columns.Contains(column))
            {
                row.Table.Columns.Add(column, value is DateTime ? typeof(DateTime) : typeof(string));
            }
            row[column] = TableStore.ToColumnValue(value, row.Table.Columns[column].DataType);
        }

        private static string Str(Dictionary<string, object> body, string key)
        {
            object value;
            return body != null && body.TryGetValue(key, out value) && value != null ? Convert.ToString(value, CultureInfo.InvariantCulture).Trim() : "";
        }

        private static string Text(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? TableStore.FormatCell(row[column]) : "";
        }

        private static int Int(object value)
        {
            int i;
            if (value == null || value == DBNull.Value)
            {
                return 0;
            }
            if (value is string)
            {
                return int.TryParse((string)value, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : 0;
            }
            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        private static decimal Dec(object value)
        {
            decimal d;
            if (value == null || value == DBNull.Value)
            {
                return 0m;
            }
            if (value is string)
            {
                return decimal.TryParse(((string)value).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0m;
            }
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        private static bool Bool(object value)
        {
            string s = value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        private static DateTime Date(string text, DateTime fallback)
        {
            DateTime d;
            return DateTime.TryParse(text, out d) ? d : fallback;
        }

        /// <summary>The filter is empty or the cell equals it.</summary>
        private static bool Is(DataRow row, string column, string filter)
        {
            return filter.Length == 0 || Text(row, column) == filter;
        }

        /// <summary>The filter is empty or the cell contains it.</summary>
        /// <summary>The list's "all" code of a filter (255 for base codes, -1 for the member level) filters nothing.</summary>
        private static string All(string filter, string all)
        {
            return filter == all ? "" : filter;
        }

        /// <summary>The sale organ filter: "-1" (all) or the organ ids ("000100,000101") the order's organ is one of.</summary>
        private static bool InOrgans(DataRow order, string filter)
        {
            if (filter.Length == 0 || filter == "-1")
            {
                return true;
            }
            foreach (string id in filter.Split(','))
            {
                if (Int(id) == Int(order["F_SaleOrganId"]))
                {
                    return true;
                }
            }
            return false;
        }

        private static bool Has(DataRow row, string column, string filter)
        {
            return filter.Length == 0 || Text(row, column).Contains(filter);
        }

        private static bool Within(DataRow row, string column, string start, string end)
        {
            if (start.Length == 0 && end.Length == 0)
            {
                return true;
            }
            if (!row.Table.Columns.Contains(column) || row.IsNull(column))
            {
                return false;
            }
            DateTime d = Convert.ToDateTime(row[column]);
            return d >= Date(start, DateTime.MinValue) && d <= Date(end, DateTime.MaxValue);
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

        #endregion
    }
}
