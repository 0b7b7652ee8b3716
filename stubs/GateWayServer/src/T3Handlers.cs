// Stand-in for the gateway's T3 self-help services that TELMELIX.Selfhelp.Engine (034) calls:
//   t3getticketlistbyorderno { orderno, mac } -> t3msg { respCode, data { showInfo, orderList } }
//   t3getcodeprintqueryticket { code }       -> t3msg { respCode, data { commonInfo, ticketInfo } }
//   t3getcodeprintticket { code }            -> t3msg { respCode } and the code's tickets marked printed
// over the seed tables T3Show (one row a show, with its face pmId), T3Ticket (one row a ticket: order,
// pickup code, seat, price, printFlag) and T3FaceFormat (the face's fields, one row a field).
// respCode "200" is success; "404" means no such order / no unprinted ticket for the code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GateWayServer
{
    public class T3Handlers
    {
        private readonly TableStore store;

        public T3Handlers(TableStore store, JsonServices json)
        {
            this.store = store;
            json.Register("t3getticketlistbyorderno", TicketListByOrderNo);
            json.Register("t3getcodeprintqueryticket", CodePrintQueryTicket);
            json.Register("t3getcodeprintticket", CodePrintTicket);
        }

        private static string Cell(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToString(row[column]) : "";
        }

        private DataRow Show(string showId)
        {
            return store.Table("T3Show").Rows.Cast<DataRow>().FirstOrDefault(r => Cell(r, "F_Id") == showId);
        }

        private static bool Reply(JsonCall call, string respCode, string msg, Dictionary<string, object> data)
        {
            Dictionary<string, object> t3msg = new Dictionary<string, object>();
            t3msg["respCode"] = respCode;
            t3msg["respMsg"] = msg;
            if (data != null)
            {
                t3msg["data"] = data;
            }
            call.Reply["t3msg"] = t3msg;
            call.Reply["comment"] = msg;
            return true;
        }

        private bool TicketListByOrderNo(JsonCall call)
        {
            string orderNo = Convert.ToString(call.Body["orderno"]);
            List<DataRow> tickets = store.Table("T3Ticket").Rows.Cast<DataRow>().Where(r => Cell(r, "orderNo") == orderNo).ToList();
            if (tickets.Count == 0)
            {
                return Reply(call, "404", "订单不存在", null);
            }
            DataRow first = tickets[0];
            DataRow show = Show(Cell(first, "showId"));
            Dictionary<string, object> showInfo = new Dictionary<string, object>();
            showInfo["chgName"] = show == null ? "" : Cell(show, "chgName");
            showInfo["custName"] = Cell(first, "custName");
            showInfo["mobile"] = Cell(first, "mobile");
            showInfo["orderNo"] = orderNo;
            showInfo["printFlag"] = tickets.All(r => Cell(r, "printFlag") == "1") ? 1 : 0;
            showInfo["showName"] = show == null ? "" : Cell(show, "showName");
            showInfo["showTime"] = show == null ? "" : Cell(show, "showTime");
            showInfo["tpbj"] = tickets.Any(r => Cell(r, "status") == "refunded") ? 1 : 0;
            showInfo["showId"] = Cell(first, "showId");
            ArrayList orderList = new ArrayList();
            foreach (DataRow r in tickets)
            {
                Dictionary<string, object> item = new Dictionary<string, object>();
                item["areaName"] = Cell(r, "areaName");
                item["checkNum"] = Cell(r, "checkNum").Length > 0 ? Cell(r, "checkNum") : "0";
                item["detailNo"] = Cell(r, "detailNo");
                item["orderNo"] = orderNo;
                item["price"] = Cell(r, "price");
                item["printFlag"] = Cell(r, "printFlag") == "1" ? 1 : 0;
                item["printTime"] = Cell(r, "printTime");
                item["rowName"] = Cell(r, "rowName");
                item["seatName"] = Cell(r, "seatName");
                item["status"] = Cell(r, "status");
                orderList.Add(item);
            }
            Dictionary<string, object> data = new Dictionary<string, object>();
            data["showInfo"] = showInfo;
            data["orderList"] = orderList;
            return Reply(call, "200", "", data);
        }

        private List<DataRow> UnprintedByCode(JsonCall call)
        {
            string code = Convert.ToString(call.Body["code"]);
            return store.Table("T3Ticket").Rows.Cast<DataRow>()
                .Where(r => Cell(r, "code") == code && Cell(r, "printFlag") != "1" && Cell(r, "status") != "refunded").ToList();
        }

        private bool CodePrintQueryTicket(JsonCall call)
        {
            List<DataRow> tickets = UnprintedByCode(call);
            if (tickets.Count == 0)
            {
                return Reply(call, "404", "取票码无效或门票已打印", null);
            }
            DataRow show = Show(Cell(tickets[0], "showId"));
            if (show == null)
            {
                return Reply(call, "404", "演出不存在", null);
            }
            ArrayList commonInfo = new ArrayList();
            ArrayList feildInfos = new ArrayList();
            foreach (DataRow r in tickets)
            {
                Dictionary<string, object> common = new Dictionary<string, object>();
                common["chc_mc"] = Cell(show, "showName");
                common["chg_dz"] = Cell(show, "chgAddress");
                common["chg_mc"] = Cell(show, "chgName");
                common["cur_date"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                common["date"] = Cell(show, "showTime");
                common["jg_id"] = Cell(r, "saleOrgan");
                common["kh_mc"] = Cell(r, "custName");
                common["orderId"] = Cell(r, "orderNo");
                common["showKey"] = Cell(show, "F_Id");
                common["showNo"] = Cell(show, "showNo");
                common["shp_jg"] = Cell(r, "saleOrgan");
                common["tax_num"] = Cell(r, "detailNo");
                common["zj_bh"] = Cell(r, "zjBh");
                common["zj_lx"] = Cell(r, "zjLx");
                common["zjNo"] = Cell(r, "zjBh");
                commonInfo.Add(common);

                Dictionary<string, object> info = new Dictionary<string, object>();
                info["checkBar"] = Cell(r, "qrCode");
                info["fq_mc"] = Cell(r, "areaName");
                info["fq_ms"] = Cell(r, "areaDesc");
                info["kzsx1_mc"] = "";
                info["kzsx2_mc"] = "";
                info["pai_mc"] = Cell(r, "rowName");
                info["pmFlg"] = "";
                info["price"] = Cell(r, "price");
                info["qrCode"] = Cell(r, "qrCode");
                info["sd"] = Cell(r, "sd");
                info["vip"] = Cell(r, "vip");
                info["zpzt"] = Cell(r, "status");
                info["zw_mc"] = Cell(r, "seatName");
                info["zw_qc"] = Cell(r, "rowName") + "排" + Cell(r, "seatName") + "号";
                feildInfos.Add(info);
            }
            string pmId = Cell(show, "pmId");
            ArrayList feildFormats = new ArrayList();
            string[] formatColumns = { "align", "bold", "codebar", "coordinatex", "coordinatey", "dataId", "dataName", "dataType",
                "fieldId", "font", "fontSize", "height", "imgPath", "linePosition", "noPrint", "showId", "text", "width" };
            foreach (DataRow f in store.Table("T3FaceFormat").Rows.Cast<DataRow>().Where(f => Cell(f, "pmId") == pmId))
            {
                Dictionary<string, object> format = new Dictionary<string, object>();
                foreach (string c in formatColumns)
                {
                    format[c] = Cell(f, c);
                }
                format["showId"] = Cell(show, "F_Id");
                feildFormats.Add(format);
            }
            Dictionary<string, object> ticketInfo = new Dictionary<string, object>();
            ticketInfo["direction"] = Cell(show, "direction");
            ticketInfo["pmBackId"] = Cell(show, "pmBackId");
            ticketInfo["pmId"] = pmId;
            ticketInfo["pmName"] = Cell(show, "pmName");
            ticketInfo["printSize"] = Cell(show, "printSize");
            ticketInfo["feildFormats"] = feildFormats;
            ticketInfo["feildInfos"] = feildInfos;
            Dictionary<string, object> data = new Dictionary<string, object>();
            data["commonInfo"] = commonInfo;
            data["ticketInfo"] = ticketInfo;
            return Reply(call, "200", "", data);
        }

        private bool CodePrintTicket(JsonCall call)
        {
            List<DataRow> tickets = UnprintedByCode(call);
            if (tickets.Count == 0)
            {
                return Reply(call, "404", "取票码无效或门票已打印", null);
            }
            DataTable table = tickets[0].Table;
            if (!table.Columns.Contains("printTime"))
            {
                table.Columns.Add("printTime", typeof(string));
            }
            foreach (DataRow r in tickets)
            {
                r["printFlag"] = "1";
                r["printTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            store.Changed(table);
            return Reply(call, "200", "", null);
        }
    }
}
