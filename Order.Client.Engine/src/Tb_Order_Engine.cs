/*
 * Client-side order operations that never touch a database directly. Every method fills a
 * MessageObject with ActionId Tb_Order, a FunctionId and usually a FunctionIdCode naming the
 * server handler, sends it through GateWayClient.Services, and then reads the reply's EnumResult,
 * BizObject, Result, Error_Code or TotalCount. The CRUD wrappers come in pairs: the short overload
 * discards the isSuccess and msgCode outs. GetDataSet_SaleList adds display columns to a fetched
 * report and fills them from caller-supplied lookup lists. The order operations pack parameter
 * bags or positional object arrays whose slot order the server handler must match. The class is
 * static and stateless. Many methods report exceptions through ExceptionUtil and rethrow them,
 * while others catch them and return false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Global.Common;
using Global.Common.Model;
using Ticket.Model;
using Ticket.Model.Parameter;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;
using Order.Model;
using Order.Model.Enum;
using Order.Model.Parameter;
using Venue.Model;
using PrjPlay.Model;
using PrjPlay.Model.Parameter;
using PrjPlay.Client.Engine;
using PaymentCenter.Client;
using UniversalCheckTicket.Model;

namespace Order.Client.Engine
{
    /// <summary>
    /// 类名：Tb_Order_Engine
    /// </summary>
	public class Tb_Order_Engine
	{
        #region 查询报表


        /// <summary>
        /// Runs the sale-list query through GetDataSet with storSeq as the procedure code. On
        /// success it appends display columns to table 0 and fills every row by matching its codes
        /// against the lists passed in. Those lists act as in-memory lookup tables, so a code
        /// missing from a list falls back to the raw value, an empty string or DBNull, depending on
        /// the column. Besides table 0 the reply needs a summary table 1, and when records exist it
        /// also needs the named tables Tb_PrjPlay, Tb_PrjPlaySalePolicy, Tb_OrderItemErr and
        /// Tb_OrderLog.
        /// </summary>
        public static DataSet GetDataSet_SaleList(EnumDbSourceType dbSouceType, RequestParameter parameter, string storSeq, out int recordCount, out bool isSuccess, out string outMsg, out int F_TotalCount, out decimal F_TotalSaleMoney, List<Tb_SysBaseCode> F_TypeIDList, List<Tb_SysBaseCode> F_StateIdList, List<Tb_SysBaseCode> F_ExpressIdList, List<Tb_SysBaseCode> F_CardTypeList, List<Tb_SysBaseCode> F_ClinetLevelIdList, List<Tb_SysBaseCode> F_PaymentIdList, List<Tb_SysBaseCode> F_OtherSystemIdList, List<Tb_SysOrgan> OrganList, List<Tb_SysUser> userList, List<Tb_SysBaseCode> F_SaleStateIdList, List<Tb_SysBaseCode> F_InvoiceStateIdList)
        {
            // The totals start at zero so that a failed fetch or an empty result still hands the
            // caller defined values. Only the success path below overwrites them.
            recordCount = 0;
            F_TotalCount = 0;
            F_TotalSaleMoney = 0;

            // On gateway failure ds is null and isSuccess is false. The method then skips all
            // processing and returns that null, so callers must check isSuccess before reading any
            // table.
            DataSet ds = GetDataSet(dbSouceType, parameter, storSeq, out isSuccess, out outMsg);

            #region  增加用户填写的数据列
            if (isSuccess)
            {
                // Columns.Add throws if table 0 already has a column with the same name, so the
                // query must not return these names. For a string column, MaxLength makes any
                // later assignment longer than the limit throw, so a looked-up name longer than 30
                // characters (60 for the policy name) stops the whole enrichment.
                DataColumn dc = ds.Tables[0].Columns.Add("F_TypeIDName", typeof(string));
                dc.MaxLength = 30;
                DataColumn dc2 = ds.Tables[0].Columns.Add("F_StateIdName", typeof(string));
                dc2.MaxLength = 30;
                DataColumn dc3 = ds.Tables[0].Columns.Add("F_SalePolicyIdName", typeof(string));
                dc3.MaxLength = 60;
                DataColumn dc4 = ds.Tables[0].Columns.Add("F_ExpressIdName", typeof(string));
                dc4.MaxLength = 30;
                DataColumn dc5 = ds.Tables[0].Columns.Add("F_CardTypeName", typeof(string));
                dc5.MaxLength = 30;
                DataColumn dc6 = ds.Tables[0].Columns.Add("F_ClinetLevelIdName", typeof(string));
                dc6.MaxLength = 30;
                DataColumn dc7 = ds.Tables[0].Columns.Add("F_SaleOrganIdName", typeof(string));
                dc7.MaxLength = 30;
                DataColumn dc8 = ds.Tables[0].Columns.Add("F_SaleUserName", typeof(string));
                dc8.MaxLength = 30;
                DataColumn dc9 = ds.Tables[0].Columns.Add("F_PrintUserName", typeof(string));
                dc9.MaxLength = 30;
                DataColumn dc10 = ds.Tables[0].Columns.Add("PrintDate", typeof(string));
                dc10.MaxLength = 30;
                DataColumn dc11 = ds.Tables[0].Columns.Add("F_CancelUserName", typeof(string));
                dc11.MaxLength = 30;
                DataColumn dc12 = ds.Tables[0].Columns.Add("CancelDate", typeof(string));
                dc12.MaxLength = 30;
                DataColumn dc13 = ds.Tables[0].Columns.Add("F_PaymentIdName", typeof(string));
                dc13.MaxLength = 30;
                DataColumn dc14 = ds.Tables[0].Columns.Add("F_PayTimeView", typeof(string));
                dc14.MaxLength = 30;
                DataColumn dc15 = ds.Tables[0].Columns.Add("F_OtherSystemIdName", typeof(string));
                dc15.MaxLength = 30;
                DataColumn dc16 = ds.Tables[0].Columns.Add("F_InvoiceStateIdName", typeof(string));
                dc16.MaxLength = 30;
                DataColumn dc17 = ds.Tables[0].Columns.Add("SnatchTicketName", typeof(string));
                dc17.MaxLength = 30;

                //欠款金额
                DataColumn dc18 = new DataColumn();
                // F_ArrearMoney is an expression column, so the DataTable computes it from the
                // same row whenever it is read, and the loop never assigns it. Example: a sale
                // total of 300 with 120 prepaid reads as 180. Both source columns must exist in
                // table 0, or Add throws.
                dc18.DataType = System.Type.GetType("System.Decimal");
                dc18.ColumnName = "F_ArrearMoney";
                dc18.Expression = "F_TotalSaleMoney - F_PrepaidMoney ";
                ds.Tables[0].Columns.Add(dc18);

                //本次交款金额
                DataColumn dc19 = new DataColumn();
                // PayMoney is also computed rather than stored: a row with 120 prepaid and a 20
                // voucher reads as 100.
                dc19.DataType = System.Type.GetType("System.Decimal");
                dc19.ColumnName = "PayMoney";
                dc19.Expression = "F_PrepaidMoney - F_VoucherMoney";
                ds.Tables[0].Columns.Add(dc19);

                // The IP columns are wider than the name columns. They stay DBNull for orders that
                // have no Tb_OrderLog row, because the loop writes them only when a log entry is
                // found.
                DataColumn dc20 = ds.Tables[0].Columns.Add("F_IP", typeof(string));
                dc20.MaxLength = 200;
                DataColumn dc21 = ds.Tables[0].Columns.Add("F_IPAdd", typeof(string));
                dc21.MaxLength = 500;


                #endregion

                // This repeats the outer isSuccess test and is always true here.
                if (isSuccess)
                {
                    // Row 0 of table 1 is the summary: column 0 becomes recordCount, column 1 an
                    // optional message that replaces outMsg, column 2 F_TotalCount and column 3
                    // F_TotalSaleMoney. The column-count checks let the procedure leave out the
                    // trailing columns without an index error.
                    recordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                    if (ds.Tables[1].Columns.Count > 1)
                    {
                        outMsg = ds.Tables[1].Rows[0][1].ToString();
                    }
                    // With zero records the whole per-row pass is skipped. The added columns stay
                    // empty, the two totals stay 0 and the named helper tables are never read.
                    if (recordCount > 0)
                    {
                        if (ds.Tables[1].Columns.Count > 2)
                        {
                            F_TotalCount = Convert.ToInt32(ds.Tables[1].Rows[0][2]);
                        }
                        if (ds.Tables[1].Columns.Count > 3)
                        {
                            F_TotalSaleMoney = Convert.ToDecimal(ds.Tables[1].Rows[0][3]);

                        }
                        // The helper tables are looked up by name here, so they must be present
                        // whenever recordCount is positive. These LINQ queries run lazily. Each
                        // FirstOrDefault inside the row loop re-runs the projection from the first
                        // helper row, including the Convert calls, so a helper row with a DBNull
                        // key throws at lookup time rather than here.
                        EnumerableRowCollection<DataRow> dr_PrjPlay = ds.Tables["Tb_PrjPlay"].AsEnumerable();

                        //节目场次数据ID
                        var q_PrjPlay = from p in dr_PrjPlay
                                        select new { F_Id = Convert.ToInt32(p["F_Id"]), F_IsNoSeat = Convert.ToBoolean(p["F_IsNoSeat"]), F_PerformDate = Convert.ToDateTime(p["F_PerformDate"]), F_PrjName = p["F_PrjName"].ToString() };



                        // Policy rows are matched later on both F_PrjPlayId and F_CodeId, so a
                        // policy code only resolves within the play the order belongs to.
                        EnumerableRowCollection<DataRow> dr_Ploicy = ds.Tables["Tb_PrjPlaySalePolicy"].AsEnumerable();

                        var q_Ploicy = from ploicy in dr_Ploicy
                                       select new { F_PrjPlayId = Convert.ToInt32(ploicy["F_PrjPlayId"]), F_CodeId = Convert.ToInt32(ploicy["F_CodeId"]), F_Name = ploicy["F_Name"].ToString() };

                        // Cancellation rows give the cancel user and edit date. When an order has
                        // several rows, FirstOrDefault takes the first one in table order.
                        EnumerableRowCollection<DataRow> dr_OrderErr = ds.Tables["Tb_OrderItemErr"].AsEnumerable();

                        var q_OrderErr = from oe in dr_OrderErr
                                         select new { F_OrderId = Convert.ToInt32(oe["F_OrderId"]), F_EditDate = Convert.ToDateTime(oe["F_EditDate"]), F_CancelUser = oe["F_CancelUser"].ToString() };

                        // Log rows give the client IP and its address text, keyed by order id in
                        // the same way as the cancellation rows.
                        EnumerableRowCollection<DataRow> dr_OrderLog = ds.Tables["Tb_OrderLog"].AsEnumerable();

                        var q_OrderLog = from oLog in dr_OrderLog
                                         select new { F_OrderId = Convert.ToInt32(oLog["F_OrderId"]), F_IP = oLog["F_IP"].ToString(), F_IPAdd = oLog["F_IPAdd"].ToString() };

                        // Every row is changed in place. All lookups key on either the row's F_Id
                        // (order) or its F_PrjPlayId (play).
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            #region 赋值
                            // 【订单类型】 F_TypeIDName
                            Tb_SysBaseCode type = F_TypeIDList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_TypeID"]));
                            // TypeIDName stays empty unless the order type matches
                            // EnumOrderType.OtherSystem. In that case it becomes a prefix on the
                            // payment name further down, so the payment column reads "线上" followed
                            // by the payment method name.
                            string TypeIDName = "";
                            if (type != null)
                            {
                                dr["F_TypeIDName"] = type.F_Name;
                                if (type.F_CodeId == (int)EnumOrderType.OtherSystem)
                                {
                                    TypeIDName = "线上";
                                }
                            }
                            else
                            {
                                // A type code missing from F_TypeIDList shows as its number. For
                                // example, an unknown code 9 displays as "9".
                                dr["F_TypeIDName"] = dr["F_TypeID"].ToString();
                            }
                            // The play id is read once per row and reused for the play and
                            // sale-policy lookups. Convert.ToInt32 throws on DBNull, so every sale
                            // row needs a play id.
                            int mF_PrjPlayId = Convert.ToInt32(dr["F_PrjPlayId"]);
                            //【订单状态】 F_StateIdName
                            byte F_StateId = Convert.ToByte(dr["F_StateId"]);
                            // This is still empty at this point, so the state name is written
                            // bare. The expired-booking branch below appends its suffix later.
                            string F_StateIdName = "";
                            Tb_SysBaseCode F_StateIdItem = F_StateIdList.Find(m => m.F_CodeId == F_StateId);
                            if (F_StateIdItem != null)
                            {
                                dr["F_StateIdName"] = F_StateIdItem.F_Name + F_StateIdName;
                            }
                            else
                            {
                                dr["F_StateIdName"] = dr["F_StateId"].ToString() + F_StateIdName;
                            }
                            //打印取票人
                            string F_SaleUser = dr["F_SaleUser"].ToString().Trim();
                            // Both user names are trimmed so that padding does not make equal
                            // logins compare as different in the print-user test.
                            string F_PrintUser = dr["F_PrintUser"].ToString().Trim();

                            #region 付款/确认时间

                            //【付款/确认时间】 F_PayTimeView
                            string F_PayTimeView = "--";

                            // Only the listed paid, printed, refunded and validated states show
                            // the stored F_PayTime. The cases that just break, and any state not
                            // listed, keep the "--" placeholder.
                            switch (F_StateId)
                            {
                                case (int)EnumOrderState.OrderPrinted://已出票
                                case (int)EnumOrderState.OnlinePayWaitEticketConfirm://线上支付成功凭证已下载
                                case (int)EnumOrderState.BookRePrint://预订已打印
                                case (int)EnumOrderState.DiscountBookOrderRefund://已退票
                                case (int)EnumOrderState.Back://已全单退票
                                case (int)EnumOrderState.PartBack://部分退票
                                case (int)EnumOrderState.OrderValied://已核销
                                case (int)EnumOrderState.OrderUnValied://已作废
                                case (int)EnumOrderState.OrderOvertime://已过期
                                case (int)EnumOrderState.DiscountOrderValied://折扣票出票已核销
                                case (int)EnumOrderState.BookOrderValied://预订成功已核销
                                case (int)EnumOrderState.BookOrderUnValied://预订成功已作废
                                case (int)EnumOrderState.BookOrderOvertime://预订成功已过期
                                case (int)EnumOrderState.DiscountBookOrder://折扣票预订已打印
                                case (int)EnumOrderState.DiscountBookOrderValied://折扣票预订成功已核销
                                case (int)EnumOrderState.DiscountBookOrderUnValied://折扣票预订成功已作废
                                case (int)EnumOrderState.DiscountBookOrderOvertime://折扣票预订成功已过期
                                case (int)EnumOrderState.DiscountBookOrderVerifyFail://折扣票预订核审失败
                                case (int)EnumOrderState.OnlinePayOrderPrinted://线上已支付未打印
                                case (int)EnumOrderState.OnlinePayOrderWaitConfirm://线上已支付待确认
                                case (int)EnumOrderState.DiscountOnlinePayOrderPrinted://折扣线上已支付已打印
                                case (int)EnumOrderState.DiscountOnlinePayOrderWaitConfirm://折扣线上已支付待确认
                                case (int)EnumOrderState.OnlinePayWaitEticketPayResult://线上支付成功凭证未下载
                                case (int)EnumOrderState.PayBook://已支付预订
                                case (int)EnumOrderState.OnlinePayBook://线上已支付预订
                                case (int)EnumOrderState.PayOrd:

                                    // A DBNull pay time turns into an empty string here, not "--",
                                    // so a listed state without a pay time shows blank.
                                    F_PayTimeView = dr["F_PayTime"].ToString().Trim();
                                    break;
                                // Cancelled and still-unpaid booking states are listed only to
                                // break, so they land on the same "--" as an unlisted state.
                                case (int)EnumOrderState.PaymentCancel:
                                case (int)EnumOrderState.BookOrderSucc:
                                case (int)EnumOrderState.BookOvertime:
                                case (int)EnumOrderState.DiscountBookOvertime:
                                case (int)EnumOrderState.DiscountBookOrderSucc:
                                    break;
                            }
                            dr["F_PayTimeView"] = F_PayTimeView;
                            #endregion

                            #region 打印时间，打印取票人

                            string F_PrintUserName = "";
                            string F_PrintDate = "";

                            // isPrintUser decides whether the print user name and print date are
                            // shown. It first becomes true when a print user exists and differs
                            // from the seller. The switch then overrides that value by state.
                            bool isPrintUser = false;
                            bool unShowTime = false;
                            if (F_SaleUser != F_PrintUser && F_PrintUser.Length > 0)
                            {
                                isPrintUser = true;
                            }
                            switch (F_StateId)
                            {
                                case (int)EnumOrderState.OrderPrinted://已出票
                                case (int)EnumOrderState.BookRePrint://预订已打印
                                    isPrintUser = true;
                                    break;

                                // Cancel and refund states only set unShowTime, so they keep the
                                // print-user value worked out before the switch.
                                case (int)EnumOrderState.PaymentCancel://已付款取消
                                case (int)EnumOrderState.DiscountBookOrderRefund://已退票
                                case (int)EnumOrderState.Back://已全单退票
                                    unShowTime = true;
                                    break;

                                case (int)EnumOrderState.BookOrderSucc://预订成功
                                case (int)EnumOrderState.DiscountBookOrderSucc://折扣票预订成功
                                    #region 预订

                                    // For successful bookings the end date is compared with local
                                    // time. If it has passed, "(已过期)" is appended to the state
                                    // name already in the row. Convert.ToDateTime throws on
                                    // DBNull, so booking rows need an F_BookEndDate.
                                    DateTime F_BookEndDate = Convert.ToDateTime(dr["F_BookEndDate"]);
                                    if (F_BookEndDate < DateTime.Now)
                                    {
                                        F_StateIdName = "(已过期)";
                                        dr["F_StateIdName"] = dr["F_StateIdName"].ToString() + F_StateIdName;
                                    }
                                    // Booking states never show a printer, even when the
                                    // print-user test above was true. Example: seller "a", print
                                    // user "b", state BookOrderSucc, result hidden.
                                    isPrintUser = false;
                                    break;
                                #endregion

                                // The default branch repeats the test from before the switch, so
                                // an unlisted state keeps that result. Printed states always show,
                                // and a printed order whose print user is blank gets an empty name
                                // but still its print date.
                                default:
                                    if (F_SaleUser != F_PrintUser && F_PrintUser.Length > 0)
                                    {
                                        isPrintUser = true;
                                    }
                                    break;
                            }
                            string PrintDate = "";
                            // The printer's display name comes from userList by login. If the
                            // login is not in the list, the name stays blank but the print date is
                            // still filled.
                            if (isPrintUser)
                            {
                                Tb_SysUser _userPrint = userList.Find(m => m.F_UserName == F_PrintUser);
                                if (_userPrint != null)
                                {
                                    F_PrintUserName = _userPrint.F_CName;
                                }

                                // The print date is copied as text in its stored form. DBNull
                                // gives an empty string.
                                PrintDate = dr["F_PrintDate"].ToString();

                            }

                            dr["F_PrintUserName"] = F_PrintUserName;
                            dr["PrintDate"] = PrintDate;
                            #endregion

                            #region  作废人/作废时间

                            // Both cancel fields default to empty strings, so orders with no
                            // cancellation row get blanks rather than DBNull.
                            string F_CancelUserName = "";
                            string CancelDate = "";

                            int mF_Id = Convert.ToInt32(dr["F_Id"]);
                            // mF_Id is the order's own id. The same key is used for the
                            // cancellation and log lookups.
                            var v_OrderErr = q_OrderErr.FirstOrDefault(m => m.F_OrderId == mF_Id);
                            if (v_OrderErr != null)
                            {
                                Tb_SysUser _userErr = userList.Find(m => m.F_UserName == v_OrderErr.F_CancelUser);
                                if (_userErr != null)
                                {
                                    F_CancelUserName = _userErr.F_CName;
                                }
                                // The cancel date is formatted with the current culture's default
                                // DateTime format. It is not the raw database text.
                                CancelDate = v_OrderErr.F_EditDate.ToString();
                            }
                            dr["F_CancelUserName"] = F_CancelUserName;
                            dr["CancelDate"] = CancelDate;
                            #endregion                            
                            #region IP
                            // The IP columns are written only when a log row exists. Otherwise
                            // they keep DBNull, unlike the cancel columns, which are set to empty
                            // strings.
                            var v_OrderLog = q_OrderLog.FirstOrDefault(m => m.F_OrderId == mF_Id);
                            if (v_OrderLog != null)
                            {
                                dr["F_IP"] = v_OrderLog.F_IP;
                                dr["F_IPAdd"] = v_OrderLog.F_IPAdd;
                            }
                            #endregion
                            #region 发票状态

                            // 【发票状态】 F_InvoiceStateIdName
                            Tb_SysBaseCode F_InvoiceStateId = F_InvoiceStateIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_InvoiceStateId"]));
                            // An invoice state code missing from the list shows as its number, the
                            // same fallback as the order type.
                            if (F_InvoiceStateId != null)
                            {
                                dr["F_InvoiceStateIdName"] = F_InvoiceStateId.F_Name;
                            }
                            else
                            {
                                dr["F_InvoiceStateIdName"] = dr["F_InvoiceStateId"].ToString();
                            }
                            #endregion
                            #region 抢票状态

                            // 【抢票状态】 SnatchTicketName
                            Tb_SysBaseCode F_SaleStateId = F_SaleStateIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_SaleStateId"]));
                            // An unknown sale-state code shows as an empty string, not as the raw
                            // number.
                            if (F_SaleStateId != null)
                            {
                                dr["SnatchTicketName"] = F_SaleStateId.F_Name;
                            }
                            else
                            {
                                dr["SnatchTicketName"] = "";
                            }
                            #endregion

                            #region  【节目场次】 F_PrjPlayName

                            // Example for play 15 named "Show": a seated play yields
                            // "Show[yyyy-MM-dd HH:mm][ID:15]" with the performance time in that
                            // pattern, and a no-seat play yields "Show[ID:15]". F_PrjName and
                            // F_IsNoSeat are not added above, so table 0 must already contain
                            // them.
                            var v_PrjPlay = q_PrjPlay.FirstOrDefault(m => m.F_Id == mF_PrjPlayId);
                            if (v_PrjPlay != null)
                            {
                                bool tIsNoSeat = v_PrjPlay.F_IsNoSeat;
                                string F_PerformDate = "";
                                // No-seat plays leave out the performance time, so one name covers
                                // every date for that play.
                                if (!tIsNoSeat)
                                {
                                    F_PerformDate = v_PrjPlay.F_PerformDate.ToString("[yyyy-MM-dd HH:mm]");
                                }

                                dr["F_PrjName"] = v_PrjPlay.F_PrjName + F_PerformDate + "[ID:" + mF_PrjPlayId + "]";
                                dr["F_IsNoSeat"] = tIsNoSeat;
                            }
                            else
                            {
                                // If the play is missing from Tb_PrjPlay, the name is blank and
                                // the row is marked no-seat.
                                dr["F_PrjName"] = "";
                                dr["F_IsNoSeat"] = true;
                            }

                            #endregion

                            #region 【销售政策】 F_SalePolicyIdName
                            //读取核心场次的销售政策
                            int F_SalePolicyId = Convert.ToInt32(dr["F_SalePolicyId"]);
                            // Policy id 0 is treated as a combined policy and labelled without any
                            // lookup.
                            if (F_SalePolicyId == 0)
                            {
                                dr["F_SalePolicyIdName"] = "组合销售政策";
                            }
                            else
                            {
                                try
                                {
                                    // When no policy row matches both play and code,
                                    // FirstOrDefault returns null and reading F_Name throws. The
                                    // catch turns that case, and any other exception from the
                                    // lookup, into the deleted-policy label.
                                    var v_SalePloicy = q_Ploicy.FirstOrDefault(m => m.F_PrjPlayId == mF_PrjPlayId && m.F_CodeId == F_SalePolicyId);
                                    dr["F_SalePolicyIdName"] = v_SalePloicy.F_Name;
                                }
                                catch
                                {
                                    dr["F_SalePolicyIdName"] = "销售政策被删除";
                                }
                            }
                            #endregion

                            #region 【交递方式】 F_ExpressIdName
                            // An express code missing from the list shows as empty. F_ExpressId is
                            // converted without a DBNull check, so the column must hold a value.
                            Tb_SysBaseCode F_ExpressIdItem = F_ExpressIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_ExpressId"]));
                            if (F_ExpressIdItem != null)
                            {
                                dr["F_ExpressIdName"] = F_ExpressIdItem.F_Name;
                            }
                            else
                            {
                                dr["F_ExpressIdName"] = "";
                            }
                            #endregion

                            #region 【证件类别】F_CardTypeName
                            // The card type is guarded against DBNull. When it is null or unknown
                            // the name column is left as DBNull.
                            if (!dr.IsNull("F_CardType"))
                            {
                                Tb_SysBaseCode F_CardType = F_CardTypeList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_CardType"]));
                                if (F_CardType != null)
                                {
                                    dr["F_CardTypeName"] = F_CardType.F_Name;
                                }
                            }
                            #endregion

                            #region 【会员等级】 F_ClinetLevelIdName
                            // Client levels are matched on F_CodeMark as text, not on F_CodeId.
                            // The row value is compared through ToString, so level codes must
                            // match the mark string exactly.
                            if (!dr.IsNull("F_ClinetLevelId"))
                            {
                                Tb_SysBaseCode F_ClinetLevelId = F_ClinetLevelIdList.Find(m => m.F_CodeMark == dr["F_ClinetLevelId"].ToString());
                                if (F_ClinetLevelId != null)
                                {
                                    dr["F_ClinetLevelIdName"] = F_ClinetLevelId.F_Name;
                                }
                            }
                            #endregion

                            #region 【售票员】 F_SaleUserName
                            string F_SaleUserName = "";
                            // The seller name falls back to the raw login both when userList is
                            // null and when the login is not found, so the column is never left
                            // DBNull.
                            if (userList != null)
                            {
                                Tb_SysUser F_SaleUserItem = userList.Find(m => m.F_UserName == F_SaleUser);
                                if (F_SaleUserItem != null)
                                {
                                    F_SaleUserName = F_SaleUserItem.F_CName;
                                    dr["F_SaleUserName"] = F_SaleUserName;
                                }
                                else
                                {
                                    dr["F_SaleUserName"] = F_SaleUser;
                                }
                            }
                            else
                            {
                                dr["F_SaleUserName"] = F_SaleUser;
                            }
                            #endregion

                            #region 【售票单位】 F_SaleOrganIdName
                            // An organisation missing from OrganList shows as its numeric id.
                            Tb_SysOrgan OrganItem = OrganList.Find(m => m.F_Id == Convert.ToInt32(dr["F_SaleOrganId"]));
                            if (OrganItem != null)
                            {
                                dr["F_SaleOrganIdName"] = OrganItem.F_Name;
                            }
                            else
                            {
                                dr["F_SaleOrganIdName"] = dr["F_SaleOrganId"].ToString();
                            }
                            #endregion
                            #region 【付款方式】 F_PaymentIdName
                            if (!dr.IsNull("F_PaymentId"))
                            {
                                Tb_SysBaseCode F_PaymentId = F_PaymentIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_PaymentId"]));
                                if (F_PaymentId != null)
                                {
                                    // TypeIDName is empty except for OtherSystem orders, so most
                                    // payment names are written unchanged. Null or unknown payment
                                    // ids leave the column DBNull.
                                    dr["F_PaymentIdName"] = TypeIDName + F_PaymentId.F_Name;
                                }
                            }
                            #endregion
                            #region【部门】F_OtherSystemIdName
                            // The department name follows the same rule: it is written only when
                            // the id is non-null and found, and otherwise stays DBNull.
                            if (!dr.IsNull("F_OtherSystemId"))
                            {
                                Tb_SysBaseCode F_OtherSystemId = F_OtherSystemIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_OtherSystemId"]));
                                if (F_OtherSystemId != null)
                                {
                                    dr["F_OtherSystemIdName"] = F_OtherSystemId.F_Name;
                                }
                            }
                            #endregion
                            #region 生成验票条码

                            // The check barcode is derived from the order id through
                            // Tb_Order.EncryptCode and overwrites whatever the query returned, as
                            // Tb_Order.F_BarCode does, for ids of 7 or more digits only.
                            if (Convert.ToInt32(dr["F_Id"]) >= Order.Model.Tb_Order.EncryptCodeMinId)
                            {
                                // When the id is below the threshold, F_BarCode keeps whatever the
                                // query returned. The column therefore has to exist in table 0 for
                                // rows at or above it.
                                string F_BarCode = Order.Model.Tb_Order.EncryptCode(Convert.ToInt32(dr["F_Id"])).ToString();
                                dr["F_BarCode"] = F_BarCode;
                            }
                            #endregion
                            #endregion
                        }
                    }
                }
            }
            // ds is returned in every case: null when the gateway failed, and otherwise the same
            // DataSet with the added columns.
            return ds;
        }
        #endregion
        #region 从数据层读取相应数据 4
        /// <summary>
        /// 无参数据获取
        /// </summary>        
        public static DataSet GetDataSet(EnumDbSourceType dbSouceType, RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string outMsg = "";
            return GetDataSet(dbSouceType, parameter, storSeq, out isSuccess, out outMsg);
        }

        /// <summary>
        /// storSeq goes out as FunctionIdCode and picks the server procedure, and dbSouceType picks
        /// the data source. On success msgCode receives the reply's Result text, on failure its
        /// Error_Code, so the same out parameter carries either kind of value.
        /// </summary>
        public static DataSet GetDataSet(EnumDbSourceType dbSouceType, RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet da = null;
            isSuccess = false;
            try
            {
                msgCode = "";

                MessageObject ms = new MessageObject();
                MessageObject ms_Rturn = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // The RequestParameter goes out unchanged as the BizObject. Its keys have to match
                // what the selected procedure expects.
                ms.BizObject = parameter;
                ms.ActionId = EnumActionId.Tb_Order;
                ms.FunctionId = EnumFunctionId.GetDataSet;
                ms.FunctionIdCode = storSeq;
                ms.DbSourceType = dbSouceType;
                ms_Rturn = GateWayClient.Services(ms);
                er = ms_Rturn.EnumResult;

                // Only EnumRequestResult.Success counts as success. Every other result leaves da
                // null.
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    da = (DataSet)ms_Rturn.BizObject;
                    msgCode = ms_Rturn.Result;
                }
                else
                {
                    msgCode = ms_Rturn.Error_Code;
                }

            }
            catch (Exception ex)
            {
                // The report names the procedure code, so the mailed report shows which storSeq
                // failed. The exception is then rethrown to the caller.
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.GetDataSet_{0}", storSeq));
                throw ex;
            }
            return da;

        }
        #endregion
        #region  查询出所有的集合 V2.0[推荐使用]
        /// <summary>
        /// 获取实体对象集合 重载函数1
        /// </summary>
        /// <returns></returns>
        public static List<Tb_Order> SelectAll()
        {
            // With an empty RequestParameter and storSeq 0 this maps to the plain SelectAll
            // function.
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取实体对象集合 重载函数2
        /// </summary>
        /// <returns></returns>
        public static List<Tb_Order> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Returns the list the server sent, or null on failure with Error_Code in msgCode.
        /// </summary>
        public static List<Tb_Order> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_Order> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject ms = new MessageObject();
                MessageObject ms_Rturn = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                ms.BizObject = parameter;
                ms.ActionId = EnumActionId.Tb_Order;
                // storSeq values 0 to 9 map to SelectAll through SelectAll_9. Any other value
                // leaves FunctionId as it was on the new MessageObject.
                switch (storSeq)
                {
                    case 0: ms.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1: ms.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2: ms.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3: ms.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4: ms.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5: ms.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6: ms.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7: ms.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8: ms.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9: ms.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                // The gateway call blocks until the reply arrives. Transport exceptions go to the
                // catch, which reports and rethrows them.
                ms_Rturn = GateWayClient.Services(ms);
                er = ms_Rturn.EnumResult;

                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // BizObject must be a List of Tb_Order. Any other payload throws
                    // InvalidCastException, which is reported and rethrown.
                    list = (List<Tb_Order>)ms_Rturn.BizObject;
                }
                else
                {
                    msgCode = ms_Rturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.SelectAll_{0}", storSeq));
                throw ex;
            }
            return list;
        }
        #endregion
        #region 获取实体的数据集合(分页)
        /// <summary>
        ///   获取实体的数据集合(分页)_重载函数1
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">一页显示的条数</param>
        /// <param name="parameter">请求参数</param>
        /// <param name="storSeq">0:缺省 1:其它</param>
        /// <param name="totalCount">出参：总条数</param>
        /// <returns>实体对象数集合</returns>
        public static List<Tb_Order> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Paging wrapper that drops the status. totalCount still comes back through its out.
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);

        }

        /// <summary>
        /// 获取实体的数据集合(分页)_重载函数2
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">一页显示的条数</param>
        /// <param name="parameter">请求参数</param>
        /// <param name="storSeq">0:缺省 1:其它</param>
        /// <param name="totalCount">出参：总条数</param>
        /// <param name="isSuccess">执行结果</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns>实体List集合对象</returns>
        public static List<Tb_Order> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            // totalCount is set before the try, so it stays 0 for a failed request.
            List<Tb_Order> list = null;
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject ms = new MessageObject();
                MessageObject ms_Rturn = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                ms.BizObject = parameter;
                ms.ActionId = EnumActionId.Tb_Order;
                // Page index and size travel on the message itself, not inside the parameter bag.
                // Their numbering convention is left to the server.
                ms.PageIndex = pageIndex;
                ms.PageSize = pageSize;
                switch (storSeq)
                {
                    case 0: ms.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1: ms.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2: ms.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3: ms.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4: ms.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5: ms.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6: ms.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7: ms.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8: ms.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9: ms.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                ms_Rturn = GateWayClient.Services(ms);
                er = ms_Rturn.EnumResult;

                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    list = (List<Tb_Order>)ms_Rturn.BizObject;
                    // TotalCount comes from the reply, not from the list length, so it can exceed
                    // the number of rows in this page.
                    totalCount = ms_Rturn.TotalCount;
                }
                else
                {
                    msgCode = ms_Rturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.SelectList_{0}", storSeq));
                throw ex;
            }
            return list;
        }
        #endregion



        #region 获取实体对象 V2.0
        /// <summary>
        /// 获取实体对象 重载函数1
        /// 获取实体对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static Tb_Order GetSingleObject(int f_Id)
        {
            // Status-free form. A null return means the request failed.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }


        /// <summary>
        /// 获取实体对象 重载函数2
        /// </summary>
        /// <param name="f_Id">实体对象</param>
        /// <param name="isSuccess">执行结果 true:成功 false:失败</param>
        /// <returns>返回实体对象</returns>
        public static Tb_Order GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // The result stays null unless the reply succeeds.
            Tb_Order _tb_Order = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject ms = new MessageObject();
                MessageObject ms_Rturn = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // The bare id is the BizObject here. No RequestParameter is built.
                ms.BizObject = f_Id;
                ms.ActionId = EnumActionId.Tb_Order;
                ms.FunctionId = EnumFunctionId.GetSingleObject;
                ms_Rturn = GateWayClient.Services(ms);
                er = ms_Rturn.EnumResult;

                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A successful reply whose BizObject is not a Tb_Order throws
                    // InvalidCastException, which is reported and rethrown.
                    _tb_Order = (Tb_Order)ms_Rturn.BizObject;
                }
                else
                {
                    msgCode = ms_Rturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.GetSingleObject({0})", f_Id));
                throw ex;
            }
            return _tb_Order;
        }

        #endregion


        #region 保存对象 V2.0
        /// <summary>
        /// 保存更新对象_重载函数1
        /// 根据F_Id区分保存成功与否：大于0表示成功，表小出错类型
        /// </summary>
        /// <param name="obj">更新对象</param>
        /// <returns>大于0表示成功，表小出错类型</returns>
        public static int Save(Tb_Order obj)
        {
            // Status-free form of Save. The int return alone tells success from failure.
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }


        /// <summary>
        /// 保存更新对象_重载函数2
        /// 根据F_Id区分保存成功与否：大于0表示成功，表小出错类型
        /// </summary>
        /// <param name="obj">更新对象</param>
        /// <param name="isSuccess">执行结果 true:成功 false:失败</param>
        /// <returns>大于0表示成功，表小出错类型</returns>
        public static int Save(Tb_Order obj, out bool isSuccess, out string msgCode)
        {
            // f_Id stays 0 when the gateway reports failure. On success it is whatever int the
            // server returns, which by the summary is positive for success and otherwise an error
            // type.
            int f_Id = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject ms = new MessageObject();
                MessageObject ms_Rturn = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                ms.BizObject = obj;
                ms.ActionId = EnumActionId.Tb_Order;
                ms.FunctionId = EnumFunctionId.Save;
                ms_Rturn = GateWayClient.Services(ms);
                er = ms_Rturn.EnumResult;

                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The unboxing cast needs an int BizObject. Any other type throws.
                    f_Id = (int)ms_Rturn.BizObject;
                }
                else
                {
                    msgCode = ms_Rturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.Save({0})", obj.F_Id));
                throw ex;
            }
            return f_Id;
        }
        #endregion

        #region 保存对象 V2.0

        /// <summary>
        /// 批量保存更新对象_重载函数2
        /// 默认保存成功
        /// </summary>
        /// <param name="obj">更新对象</param>
        /// <param name="isSuccess">执行结果 true:成功 false:失败</param>
        /// <returns>大于0表示成功，表小出错类型</returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Untyped batch save. The caller picks the server handler through functionIdCode and
            // interprets the returned object, which is null on failure.
            object o = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject ms = new MessageObject();
                MessageObject ms_Rturn = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                ms.BizObject = obj;
                ms.ActionId = EnumActionId.Tb_Order;
                ms.FunctionId = EnumFunctionId.SaveList;
                // Unlike Save, this passes a FunctionIdCode, so one SaveList function covers
                // several server operations.
                ms.FunctionIdCode = functionIdCode;
                ms_Rturn = GateWayClient.Services(ms);
                er = ms_Rturn.EnumResult;

                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    o = ms_Rturn.BizObject;
                }
                else
                {
                    msgCode = ms_Rturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw ex;
            }
            return o;
        }
        #endregion

        #region 删除对象 根据主键批量删除 V2.0
        /// <summary>
        /// 根据主键删除实体对象_重载函数1
        /// </summary>
        /// <param name="strId">strId</param>
        /// <returns>大于0表示成功，表小出错类型</returns>
        public static int Delete(string strId)
        {
            // Status-free delete by key string.
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }


        /// <summary>
        /// 根据主键删除实体对象_重载函数2
        /// </summary>
        /// <param name="strId">strId</param>
        /// <param name="isSuccess">执行结果 true:成功 false:失败</param>
        /// <returns>大于0表示成功，表小出错类型</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            // Returns 0 on failure. On success it returns the server's int, which the summary
            // describes as positive for success.
            int f_Id = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject ms = new MessageObject();
                MessageObject ms_Rturn = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // The key travels as a string. The int overloads below convert with ToString, so
                // Delete(42) sends "42".
                ms.BizObject = strId;
                ms.ActionId = EnumActionId.Tb_Order;
                ms.FunctionId = EnumFunctionId.Delete;
                ms_Rturn = GateWayClient.Services(ms);
                er = ms_Rturn.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    f_Id = (int)ms_Rturn.BizObject;
                }
                else
                {
                    msgCode = ms_Rturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.Delete({0})", strId));
                throw ex;
            }
            return f_Id;
        }

        /// <summary>
        /// 根据主键删除实体对象
        /// </summary>
        /// <param name="f_Id">主键</param>
        /// <returns>大于0表示成功，表小出错类型</returns>
        public static int Delete(int f_Id)
        {
            // Forwards to the status-free string overload.
            return Delete(f_Id.ToString());

        }


        /// <summary>
        /// 根据主键删除实体对象_重载函数2
        /// </summary>
        /// <param name="f_Id">主键</param>
        /// <param name="isSuccess">执行结果 true:成功 false:失败</param>
        /// <returns>大于0表示成功，表小出错类型</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {

            // Forwards to the full string overload with the same outs.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion















        #region 修改V2.0
        /// <summary>
        /// update指定的功能
        /// </summary>        
        /// <param name="parameter">请求参数</param>
        /// <returns>需要的对象</returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // Status-free form. storSeq is a procedure code string here, not an index as in
            // SelectAll.
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Sends a parameter bag to the Update function under the given code and expects an int
        /// back, which is 0 on failure.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int _F_Id = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject ms = new MessageObject();
                MessageObject ms_Rturn = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                ms.BizObject = parameter;
                ms.ActionId = EnumActionId.Tb_Order;
                ms.FunctionId = EnumFunctionId.Update;
                ms.FunctionIdCode = storSeq;
                ms_Rturn = GateWayClient.Services(ms);
                er = ms_Rturn.EnumResult;

                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The handler selected by storSeq must reply with an int, or the unboxing cast
                    // throws.
                    _F_Id = (int)ms_Rturn.BizObject;
                }
                else
                {
                    msgCode = ms_Rturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.Update_{0}", storSeq));
                throw ex;
            }
            return _F_Id;
        }
        /// <summary>
        /// update指定的功能 object对象
        /// </summary>        
        /// <param name="parameter">请求参数</param>
        /// <returns>需要的对象</returns>
        public static object Update(object parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // This overload returns the reply's object unchanged. For an argument of static type
            // RequestParameter, C# overload resolution picks the int-returning overload above,
            // because its parameter type is more specific than object.
            object _Obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject ms = new MessageObject();
                MessageObject ms_Rturn = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                ms.BizObject = parameter;
                ms.ActionId = EnumActionId.Tb_Order;
                ms.FunctionId = EnumFunctionId.Update;
                ms.FunctionIdCode = storSeq;
                ms_Rturn = GateWayClient.Services(ms);
                er = ms_Rturn.EnumResult;

                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Whatever the handler returns is passed back without any cast. It is null on
                    // failure.
                    _Obj = ms_Rturn.BizObject;
                }
                else
                {
                    msgCode = ms_Rturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.Update_{0}", storSeq));
                throw ex;
            }
            return _Obj;
        }       
        #endregion
        #region List<Tb_Order> GetListFromDataTable(DataTable dt) V2.0
        /// <summary>
        /// 动态库结果集转换_重载函数1
        /// 将结果集动态库的对象List转换为List&lt;Tb_Order&gt;泛型集合
        /// </summary>
        /// <param name="dt">DataTable 动态库的对象</param>
        /// <returns>List&lt;Tb_Order&gt; 泛型集合</returns>        
        public static List<Tb_Order> GetListFromDataTable(DataTable dt)
        {
            // An empty table yields an empty list. Column-to-property mapping is done by the
            // Tb_Order(DataRow) constructor.
            List<Tb_Order> list = new List<Tb_Order>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // An exception from any row's constructor aborts the whole conversion. It is
                    // reported and rethrown, so no partial list is returned.
                    list.Add(new Tb_Order(dr));
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", "Tb_Order_Engine.GetListFromDataTable()");
                throw ex;
            }
            return list;
        }        
        #endregion


        #region 获取实体对象 详情 V2.0


        /// <summary>
        /// 获取实体对象
        /// 获取实体对象
        /// </summary>
        /// <param name="f_Id">f_Id</param>
        /// <param name="isSuccess">执行结果 true:成功 false:失败</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>实体Entity</returns>
        public static Tb_Order GetSingleObjectDetail(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Loads one order together with its items in a single round trip. On failure it
            // returns null with the server's error code.
            Tb_Order singleObj = null;
            try
            {
                msgCode = "";
                isSuccess = false;
                MessageObject ms = new MessageObject();

                Tb_OrderParameter parameter = new Tb_OrderParameter();
                RequestParameter resParameter = new RequestParameter();


                MessageObject ms_Rturn = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;
                ms.ActionId = EnumActionId.Tb_Order;

                // The id goes out as the BizObject under SelectAll_4, which this call uses as its
                // detail lookup.
                ms.BizObject = f_Id;
                ms.FunctionId = EnumFunctionId.SelectAll_4;

                ms_Rturn = GateWayClient.Services(ms);
                er = ms_Rturn.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply is a two-slot array: slot 0 is the order and slot 1 its item list,
                    // which is attached to OrderItemList before returning.
                    object[] objs = (object[])ms_Rturn.BizObject;
                    singleObj = (Tb_Order)objs[0];
                    singleObj.OrderItemList = (List<Tb_OrderItem>)objs[1];
                }
                else
                {
                    // Failure leaves singleObj null, so callers that use the result without
                    // checking isSuccess will hit a null.
                    msgCode = ms_Rturn.Error_Code;
                    isSuccess = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.GetSingleObjectDetail({0})", f_Id));
                throw ex;
            }
            return singleObj;
        }
        #endregion

        #region  订单操作集成

        /// <summary>
        /// 取消预订座票订单
        /// </summary>
        /// <param name="orderId">订单ID</param>
        /// <param name="orderNo">订单编号</param>
        /// <param name="cancelUser">操作人</param>
        /// <param name="cancelOrganId">操作人单位Id</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns>返回是否成功</returns>
        public static bool CancelBookOrderSeat(int orderId, string orderNo, string cancelUser, int cancelOrganId, out string msgCode)
        {
            // Asks the server to cancel a seated booking. It returns true when the handler reports
            // a positive count or -2, and false otherwise.
            bool blResult = false;
            try
            {
                msgCode = "";
                MessageObject mo_Send = new MessageObject();
                Tb_OrderParameter orderParameter = new Tb_OrderParameter();
                RequestParameter tempParameter = new RequestParameter();
                MessageObject mo_Reply = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // Keys come from Tb_OrderParameter properties. The canceller's organisation and
                // login go into the print organisation and print user slots, which this handler
                // reads as the operator.
                tempParameter.Add(orderParameter.F_Id_0, orderId);
                tempParameter.Add(orderParameter.F_PrintOrganId_29, cancelOrganId);
                tempParameter.Add(orderParameter.F_PrintUser_30, cancelUser);
                tempParameter.Add(orderParameter.F_OrderNo_1, orderNo);
                mo_Send.ActionId = EnumActionId.Tb_Order;
                mo_Send.BizObject = tempParameter;
                mo_Send.FunctionId = EnumFunctionId.Update;
                // The versioned code selects the server handler. The same four-key bag layout is
                // used by the discount back and review methods below.
                mo_Send.FunctionIdCode = "BookSeatCancelByAdminVer2_1";
                mo_Reply = GateWayClient.Services(mo_Send);
                er = mo_Reply.EnumResult;

                if (er == EnumRequestResult.Success)
                {
                    // Example: a reply of 3 gives true, -2 also gives true, and 0 or -1 gives
                    // false with msgCode left empty, because only a transport-level failure sets
                    // Error_Code.
                    int resCount = (int)mo_Reply.BizObject;
                    if (resCount > 0)
                    {
                        blResult = true;
                    }
                    else
                    {
                        if (resCount == -2)
                        {
                            blResult = true;//可能已经解锁
                        }
                        else
                        {
                            // A result of zero or below, other than -2, is a failure, but msgCode
                            // stays empty.
                            blResult = false;
                        }
                    }
                }
                else
                {
                    msgCode = mo_Reply.Error_Code;
                    blResult = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.CancelBookOrderSeat({0},{1},{2},{3})", orderId, orderNo, cancelUser, cancelOrganId));
                throw ex;
            }
            return blResult;
        }

        #region 退票/废票/作废[不需要验票]
        /// <summary>
        /// 取消预订无座票订单
        /// </summary>
        /// <param name="orderId">订单ID</param>
        /// <param name="cancelUser">操作人</param>
        /// <param name="cancelOrganId">操作人单位Id</param>
        /// <param name="cancelClientPhysicalMediaId">操作终端Id</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns>返回是否成功</returns>
        public static bool CancelBookOrderNoSeat(int orderId, string cancelUser, int cancelOrganId, int cancelClientPhysicalMediaId, out string msgCode)
        {
            // Cancels a no-seat booking. It loads the order with its items, writes one
            // cancellation record per item, zeroes the money fields and sends everything to a
            // SaveList handler. The handler is picked by whether the order was a plain or a
            // discount booking.
            bool blResult = false;
            try
            {
                msgCode = "";
                bool isSuccess = false;
                // A failed load returns null here, and the constructor call below then throws
                // inside the try, so the failure is reported and rethrown.
                Tb_Order order = GetSingleObjectDetail(orderId, out isSuccess, out msgCode);
                // orderOld is built from the order before any field is changed, and is sent as the
                // last array slot next to the modified order.
                Tb_Order orderOld = new Tb_Order(order);
                // oitemList is a separate list holding the same item objects, so the items are
                // still available after OrderItemList is cleared below.
                List<Tb_OrderItem> oitemList = new List<Tb_OrderItem>();
                oitemList.AddRange(order.OrderItemList);
                MessageObject mo_Send = new MessageObject();
                List<Tb_OrderItemErr> oItemAddList = new List<Tb_OrderItemErr>();
                Tb_OrderItemErr oItemAdd = new Tb_OrderItemErr();
                // Item ids are joined with commas. Example: items 11 and 12 give "11,12", and an
                // order with no items gives an empty string.
                string strItemIds = "";
                foreach (Tb_OrderItem oitem in oitemList)
                {
                    if (strItemIds.Length == 0)
                    {
                        strItemIds = oitem.F_Id.ToString();
                    }
                    else
                    {
                        strItemIds = strItemIds + "," + oitem.F_Id.ToString();
                    }

                    // A fresh cancellation record is made for each item, so every entry in
                    // oItemAddList is a distinct object.
                    oItemAdd = new Tb_OrderItemErr();
                    oItemAdd.F_BarCode = oitem.F_BarCode;
                    oItemAdd.F_CancelTypeId = (byte)2;//2.废票
                    oItemAdd.F_CancelUser = cancelUser;
                    oItemAdd.F_CanceOrgenId = cancelOrganId;
                    oItemAdd.F_Couse = 0;//废票方式,订单操作取消
                    oItemAdd.F_ClientPhysicalMediaId = cancelClientPhysicalMediaId;
                    oItemAdd.F_EditDate = DateTime.Now;
                    oItemAdd.F_EditUser = cancelUser;
                    oItemAdd.F_Ex1Id = oitem.F_Ex1Id;
                    oItemAdd.F_Ex2Id = oitem.F_Ex2Id;
                    // The cancellation record stores a net price of 0 rather than the item's
                    // price.
                    oItemAdd.F_NetPrice = 0;
                    oItemAdd.F_OrderId = oitem.F_OrderId;
                    oItemAdd.F_OrderItemId = oitem.F_Id;
                    oItemAdd.F_PrjPlayId = oitem.F_PrjPlayId;
                    oItemAdd.F_PrjPlaySeatId = oitem.F_Id;
                    oItemAdd.F_PrjPlaySeatPicAreaId = oitem.F_PrjPlaySeatPicAreaId;
                    oItemAdd.F_PrjPlaySeatPicId = oitem.F_PrjPlaySeatPicId;
                    oItemAdd.F_RowId = oitem.F_RowId;
                    oItemAdd.F_Seat = oitem.F_PriceId;
                    oItemAdd.F_TwoDimensionalCode = oitem.F_TwoDimensionalCode;
                    oItemAdd.F_TxaNo = oitem.F_TxaNo;
                    oItemAdd.F_Count = oitem.F_Count;
                    oItemAddList.Add(oItemAdd);

                }

                // The branch tests the state of orderOld. Only BookOrderSucc takes the cancel
                // path, and every other state, not just the discount booking, is sent as a refund.
                if (orderOld.F_StateId == (byte)EnumOrderState.BookOrderSucc)
                {
                    order.F_StateId = (byte)EnumOrderState.PaymentCancel;//已付款取消
                    mo_Send.FunctionIdCode = "CancelBookOrderNoSeat";
                }
                else //EnumOrderState.DiscountBookOrderSucc
                {
                    order.F_StateId = (byte)EnumOrderState.DiscountBookOrderRefund;//已退票
                    mo_Send.FunctionIdCode = "Refund";
                }
                // All money totals and the ticket count are zeroed, because the whole order is
                // being cancelled.
                order.F_TotalSaleMoney = 0;
                order.F_TotalMoney = 0;
                order.F_AmountMoney = 0;
                order.F_PrepaidMoney = 0;
                order.F_RealMoney = 0;
                order.F_TotalCount = 0;
                // Both orders lose their item lists before sending. The items travel only as
                // oitemList in slot 4.
                order.OrderItemList.Clear();
                orderOld.OrderItemList.Clear();//为了修改不处理OrderItem
                // Positional contract with the handler: order, item id list, cancellation records,
                // "-1" in the seat-id slot that the seat methods fill with seat ids, the items,
                // then the order as loaded.
                mo_Send.BizObject = new object[6] { order, strItemIds, oItemAddList, "-1", oitemList,orderOld};

                mo_Send.ActionId = EnumActionId.Tb_Order;
                mo_Send.FunctionId = EnumFunctionId.SaveList;

                MessageObject mo_Reply = GateWayClient.Services(mo_Send);
                EnumRequestResult er = mo_Reply.EnumResult;

                // Success only reflects the transport result. The reply's BizObject is not
                // inspected.
                if (er == EnumRequestResult.Success)
                {
                    blResult = true;
                }
                else
                {
                    msgCode = mo_Reply.Error_Code;
                    blResult = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.CancelBookOrderNoSeat({0},{1},{2},{3})", orderId, cancelUser, cancelOrganId, cancelClientPhysicalMediaId));
                throw ex;
            }
            return blResult;
        }
        #endregion

        #region 退票/已提货回退[需要验票信息作废]

        #region 退票
        /// <summary>
        /// 退票
        /// </summary>
        /// <param name="orderId">订单ID</param>
        /// <param name="orderNo">订单编号</param>
        /// <param name="cancelUser">操作人</param>
        /// <param name="cancelOrganId">操作人单位Id</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns>返回是否成功</returns>
        public static bool BackDiscountOrderSeat(int orderId, string orderNo, string cancelUser, int cancelOrganId, out string msgCode)
        {
            // Sends a refund of a discount seated booking through the same bag and result rules as
            // CancelBookOrderSeat, under its own handler code.
            bool blResult = false;
            try
            {
                msgCode = "";

                MessageObject mo_Send = new MessageObject();
                Tb_OrderParameter orderParameter = new Tb_OrderParameter();
                RequestParameter tempParameter = new RequestParameter();
                MessageObject mo_Reply = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                tempParameter.Add(orderParameter.F_Id_0, orderId);
                tempParameter.Add(orderParameter.F_PrintOrganId_29, cancelOrganId);
                tempParameter.Add(orderParameter.F_PrintUser_30, cancelUser);
                tempParameter.Add(orderParameter.F_OrderNo_1, orderNo);
                mo_Send.ActionId = EnumActionId.Tb_Order;
                mo_Send.BizObject = tempParameter;
                mo_Send.FunctionId = EnumFunctionId.Update;
                // Handler code for the discount refund. The parameter layout is identical to the
                // cancel call.
                mo_Send.FunctionIdCode = "DiscountBookSeatBackByAdminVer2_1";
                mo_Reply = GateWayClient.Services(mo_Send);
                er = mo_Reply.EnumResult;

                if (er == EnumRequestResult.Success)
                {
                    // As with the cancel call, a positive reply or -2 counts as success, and any
                    // other value returns false with msgCode empty.
                    int resCount = (int)mo_Reply.BizObject;
                    if (resCount > 0)
                    {
                        blResult = true;
                    }
                    else
                    {
                        if (resCount == -2)
                        {
                            blResult = true;//可能已经解锁
                        }
                        else
                        {
                            blResult = false;
                        }
                    }
                }
                else
                {
                    msgCode = mo_Reply.Error_Code;
                    blResult = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.BackDiscountOrderSeat({0},{1},{2},{3})", orderId, orderNo, cancelUser, cancelOrganId));
                throw ex;
            }
            return blResult;
        }
        #endregion

        #region 已提货回退
        /// <summary>
        /// 已提货回退
        /// </summary>
        /// <param name="orderId">订单ID</param>
        /// <param name="orderNo">订单编号</param>
        /// <param name="reviewUser">操作人</param>
        /// <param name="reviewOrganId">操作人单位Id</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns>返回是否成功</returns>
        public static bool ReviewDiscountOrderSeat(int orderId, string orderNo, string reviewUser, int reviewOrganId, out string msgCode)
        {
            // Reverts a discount order from picked-up status using the same request shape and
            // result rules as the refund above.
            bool blResult = false;
            try
            {
                msgCode = "";

                MessageObject mo_Send = new MessageObject();
                Tb_OrderParameter orderParameter = new Tb_OrderParameter();
                RequestParameter tempParameter = new RequestParameter();
                MessageObject mo_Reply = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                tempParameter.Add(orderParameter.F_Id_0, orderId);
                // The reviewer is passed in the print organisation and print user slots, as the
                // canceller is in the other two methods.
                tempParameter.Add(orderParameter.F_PrintOrganId_29, reviewOrganId);
                tempParameter.Add(orderParameter.F_PrintUser_30, reviewUser);
                tempParameter.Add(orderParameter.F_OrderNo_1, orderNo);
                mo_Send.ActionId = EnumActionId.Tb_Order;
                mo_Send.BizObject = tempParameter;
                mo_Send.FunctionId = EnumFunctionId.Update;
                mo_Send.FunctionIdCode = "DiscountBookOrderReviewByAdminVer2_1";
                mo_Reply = GateWayClient.Services(mo_Send);
                er = mo_Reply.EnumResult;

                if (er == EnumRequestResult.Success)
                {
                    int resCount = (int)mo_Reply.BizObject;
                    if (resCount > 0)
                    {
                        blResult = true;
                    }
                    else
                    {
                        if (resCount == -2)
                        {
                            blResult = true;//可能已经解锁
                        }
                        else
                        {
                            blResult = false;
                        }
                    }
                }
                else
                {
                    msgCode = mo_Reply.Error_Code;
                    blResult = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.ReviewDiscountOrderSeat({0},{1},{2},{3})", orderId, orderNo, reviewUser, reviewOrganId));
                throw ex;
            }
            return blResult;
        }
        #endregion
        #endregion

        #endregion





        #region 获取指定节目场次的订单数
        /// <summary>
        /// 获取指定节目场次的订单数
        /// </summary>
        /// <param name="prjPlayId"></param>
        /// <returns></returns>
        public static int GetPrjPlayOrderCount(int prjPlayId, out bool isSuccess)
        {
            // Counts the orders of one play through an Update-function handler. It returns 0 on
            // failure, so isSuccess is the only way to tell failure from a real count of zero.
            int outCount = 0;
            isSuccess = false;
            try
            {

                MessageObject mo_Send = new MessageObject();
                Tb_OrderParameter orderParameter = new Tb_OrderParameter();
                RequestParameter tempParameter = new RequestParameter();
                MessageObject mo_Reply = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // The play id is the only key sent. The count comes back as the reply's BizObject.
                tempParameter.Add(orderParameter.F_PrjPlayId_2, prjPlayId);

                mo_Send.ActionId = EnumActionId.Tb_Order;
                mo_Send.BizObject = tempParameter;
                mo_Send.FunctionId = EnumFunctionId.Update;
                mo_Send.FunctionIdCode = "GetPrjPlayOrderCount";
                mo_Reply = GateWayClient.Services(mo_Send);
                er = mo_Reply.EnumResult;

                if (er == EnumRequestResult.Success)
                {
                    // A successful reply must carry an int, or the unboxing cast throws and the
                    // exception is rethrown.
                    outCount = (int)mo_Reply.BizObject;
                    isSuccess = true;
                }
                else
                {
                    isSuccess = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.GetPrjPlayOrderCount({0})", prjPlayId));
                throw ex;
            }
            return outCount;
        }
        #endregion


        #region 预订订单集成

        #region 预订订单座票座位锁定
        /// <summary>
        /// Locks the chosen seats for a play under a temporary lock code. On success the server's
        /// order number comes back in orderNo, and on failure a fixed error code is chosen from the
        /// reply. Exceptions are reported and turned into a false return with errMessage set, and
        /// are not rethrown.
        /// </summary>
        public static bool OrderLockSeat(List<Tb_PrjPlaySeatPicAreaSeat> lockSeatList, int prjPlayId, string tmpLockCode, string lockUserName, out int orderNo, out string errCode, out string errMessage)
        {
            bool isSuccess = false;
            orderNo = 0;
            errCode = "";
            errMessage = "";
            string strId = string.Empty;//"2,3";
            // The lock duration comes from configuration.
            int lockTimeMM = AppConfig.LockTimeMM;
            try
            {//设置锁定的最长时间
                // The duration is capped at 5: a configured 10 becomes 5, while 3 stays 3. Zero or
                // negative values are sent unchanged.
                if (lockTimeMM > 5)
                {
                    lockTimeMM = 5;
                }

                #region  锁定时间
                MessageObject mo_Send = new MessageObject();
                foreach (Tb_PrjPlaySeatPicAreaSeat pas in lockSeatList)
                {
                    // Seat ids are comma-joined in list order. An empty list sends an empty string
                    // with @F_Count 0.
                    if (strId.Length > 0)
                    {
                        strId = strId + "," + pas.F_Id.ToString();
                    }
                    else
                    {
                        strId = pas.F_Id.ToString();
                    }
                }
                Tb_PrjPlaySeatPicAreaSeatParameter psSeatParameter = new Tb_PrjPlaySeatPicAreaSeatParameter();
                RequestParameter pars_LockTime = new RequestParameter();
                // Named parameter keys are used here instead of Tb_OrderParameter properties. They
                // must match the LockTimeV2_3 handler's names.
                pars_LockTime.Add("@strId", strId);
                pars_LockTime.Add("@F_Count", lockSeatList.Count);
                pars_LockTime.Add("@F_PrjPlayId", prjPlayId);
                pars_LockTime.Add("@F_MM", lockTimeMM);
                pars_LockTime.Add("@F_EditMan", lockUserName);
                pars_LockTime.Add("@F_UserLockNo", tmpLockCode);

                mo_Send.BizObject = pars_LockTime;
                mo_Send.ActionId = EnumActionId.Tb_Order;
                mo_Send.FunctionId = EnumFunctionId.Update;
                mo_Send.FunctionIdCode = "LockTimeV2_3";
                MessageObject mo_Reply_LockTime = GateWayClient.Services(mo_Send);
                EnumRequestResult er_LockTime = mo_Reply_LockTime.EnumResult;
                // The reply's TotalCount has two meanings: it holds the new order number on
                // success and a negative status code on failure.
                if (er_LockTime == EnumRequestResult.Success)
                {
                    //返回值订单编号OrderNo
                    orderNo = mo_Reply_LockTime.TotalCount;//存储不下所以用totalCount
                    isSuccess = true;
                }
                else
                {
                    isSuccess = false;
                    // Example: TotalCount -3 gives "prj0026", -2 gives "prj0027", and anything
                    // else, including 0, gives "prj0019".
                    switch (mo_Reply_LockTime.TotalCount)
                    {
                        case -3://节目场次被关闭或删除
                            errCode = "prj0026";
                            break;
                        case -2:
                            errCode = "prj0027";
                            break;
                        default:
                            errCode = "prj0019";//锁定失败，请重新选择;
                            break;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The report includes the joined seat ids, the count and the play id. The caller
                // gets ex.Message in errMessage instead of an exception.
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.OrderLockSeat(@strId:{0},@F_Count:{1},@F_PrjPlayId:{2})", strId, lockSeatList.Count, prjPlayId));
                errMessage = ex.Message;
                isSuccess = false;
            }
            return isSuccess;
        }

        #endregion

        #region 核销座票座位解锁
        /// <summary>
        /// 预订订单解锁
        /// </summary>
        /// <param name="lockSeatList"></param>
        /// <param name="prjPlayId"></param>
        /// <param name="tmpLockCode"></param>
        /// <param name="lockUserName"></param>
        /// <param name="errCode"></param>
        /// <param name="errMessage"></param>
        /// <returns></returns>
        public static bool OrderUnLockSeat(List<Tb_PrjPlaySeatPicAreaSeat> lockSeatList, int prjPlayId, string tmpLockCode, string lockUserName, out string errCode, out string errMessage)
        {
            // Releases seats locked under tmpLockCode. It sends the same bag as OrderLockSeat
            // without the duration, and errCode is never set, so failure is reported only through
            // the false return or errMessage.
            bool isSuccess = false;
            errCode = "";
            errMessage = "";
            string strId = string.Empty;//"2,3";
            try
            {
                #region  锁定时间
                MessageObject mo_Send = new MessageObject();
                foreach (Tb_PrjPlaySeatPicAreaSeat pas in lockSeatList)
                {
                    if (strId.Length > 0)
                    {
                        strId = strId + "," + pas.F_Id.ToString();
                    }
                    else
                    {
                        strId = pas.F_Id.ToString();
                    }
                }
                Tb_PrjPlaySeatPicAreaSeatParameter psSeatParameter = new Tb_PrjPlaySeatPicAreaSeatParameter();
                RequestParameter pars_LockTime = new RequestParameter();
                pars_LockTime.Add("@strId", strId);
                pars_LockTime.Add("@F_Count", lockSeatList.Count);
                pars_LockTime.Add("@F_PrjPlayId", prjPlayId);
                pars_LockTime.Add("@F_EditMan", lockUserName);
                pars_LockTime.Add("@F_UserLockNo", tmpLockCode);

                mo_Send.BizObject = pars_LockTime;
                mo_Send.ActionId = EnumActionId.Tb_Order;
                mo_Send.FunctionId = EnumFunctionId.Update;
                // The handler code differs from the lock call, and no lock duration is sent.
                mo_Send.FunctionIdCode = "UnLock";
                MessageObject mo_Reply_LockTime = GateWayClient.Services(mo_Send);
                EnumRequestResult er_LockTime = mo_Reply_LockTime.EnumResult;
                if (er_LockTime == EnumRequestResult.Success)
                {
                    isSuccess = true;
                }
                else
                {
                    isSuccess = false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.OrderUnLockSeat(@strId:{0},@F_Count:{1},@F_PrjPlayId:{2})", strId, lockSeatList.Count, prjPlayId));
                errMessage = ex.Message;
                isSuccess = false;

            }
            return isSuccess;
        }

        #endregion

        #region 预订订单座票出票---------代售点
        /// <summary>
        /// 预订订单座票出票
        /// </summary>
        /// <returns></returns>
        public static bool SalePrintTicketOrder(Tb_PrjPlay prjPlay, Tb_Order order, string tmpLockCode, List<Tb_PrjPlayPrice> oitemPriceList, Tb_PrjPlaySalePolicyExNoSeat policyExSeat, out Tb_Order returnOrder, out string errCode, out string errMessage)
        {
            // Prints tickets for an order by sending the order, its items, the lock code, prices
            // and the no-seat policy to a SaveList handler. There is no try block, so gateway
            // exceptions reach the caller.
            errMessage = "";
            errCode = "";
            bool isSuccess = false;
            // returnOrder starts as the input order, so a failure hands back the caller's own
            // object.
            returnOrder = order;
            #region 后台据价格政策保存到数据库
            MessageObject messageObject = new MessageObject();
            messageObject.ActionId = EnumActionId.Tb_Order;
            messageObject.FunctionId = EnumFunctionId.SaveList;
            // Five positional slots. The handler must read them in this order: order, items, lock
            // code, price list, policy.
            messageObject.BizObject = new object[5] { order, order.OrderItemList, tmpLockCode, oitemPriceList, policyExSeat };
            // The project id rides in the request's Result field, since BizObject already holds
            // the array.
            messageObject.Result = prjPlay.F_PrjId.ToString();
            if (prjPlay.F_IsNoSeat)
            {
                messageObject.FunctionIdCode = "PrintingNoSeat";
            }
            else
            {
                messageObject.FunctionIdCode = "Printing";
            }

            MessageObject msreplay = GateWayClient.Services(messageObject);
            // The reply shape depends on the seating type: no-seat printing returns an array of
            // order and items, while seated printing returns the order alone.
            if (msreplay.EnumResult == EnumRequestResult.Success)
            {
                if (prjPlay.F_IsNoSeat)
                {
                    object[] resObj = (object[])msreplay.BizObject;
                    returnOrder = (Tb_Order)resObj[0];
                    returnOrder.OrderItemList = (List<Tb_OrderItem>)resObj[1];
                }
                else
                {
                    returnOrder = (Tb_Order)msreplay.BizObject;
                }
                isSuccess = true;

            }
            else
            {
                // The server's Result text becomes errCode. When it is empty, the fixed
                // "order0001" is used.
                if (msreplay.Result.Length > 0)
                {
                    errCode = msreplay.Result;
                }
                else
                {
                    errCode = "order0001";
                }
            }
            #endregion
            return isSuccess;
        }
        #endregion

        #region 预订订单电子票出票---------代售点
        /// <summary>
        /// 预订订单电子票出票
        /// </summary>
        /// <returns></returns>
        public static bool SaleETicketOrder(Tb_PrjPlay prjPlay, Tb_Order order, string tmpLockCode, List<Tb_PrjPlayPrice> oitemPriceList, Tb_PrjPlayFace policyPrjPlayFace, Tb_PrjPlay prjPlayMode, Tb_SysOrgan saleOrgan, Tb_Venue prjPlayVenue, Tb_PrjPlaySalePolicyExNoSeat policyExSeat, out Tb_Order returnOrder, out string errCode, out string errMessage)
        {
            // E-ticket variant: it adds the face, the play, the selling organisation and the venue
            // to the array, and always uses one handler code whatever the seating type.
            errMessage = "";
            errCode = "";
            bool isSuccess = false;
            //后台据价格政策保存到数据库
            returnOrder = order;

            MessageObject messageObject = new MessageObject();
            messageObject.ActionId = EnumActionId.Tb_Order;
            messageObject.FunctionId = EnumFunctionId.SaveList;
            // Nine positional slots, with the no-seat policy last. SaleBookTicketOrder keeps the
            // same length.
            messageObject.BizObject = new object[9] { order, order.OrderItemList, tmpLockCode, oitemPriceList, policyPrjPlayFace, prjPlayMode, saleOrgan, prjPlayVenue, policyExSeat };
            messageObject.FunctionIdCode = "BookETicket";
            messageObject.Result = prjPlay.F_PrjId.ToString();
            MessageObject msreplay = GateWayClient.Services(messageObject);
            if (msreplay.EnumResult == EnumRequestResult.Success)
            {
                // On success returnOrder is replaced by the server's order. On failure it stays
                // the input object.
                returnOrder = (Tb_Order)msreplay.BizObject;
                isSuccess = true;
            }
            else
            {
                if (msreplay.Result.Length > 0)
                {
                    errCode = msreplay.Result;
                }
                else
                {
                    errCode = "order0001";
                }
            }
            return isSuccess;
        }
        #endregion

        #region 预订订单出票---------代售点
        /// <summary>
        /// 预订订单出票
        /// </summary>
        /// <returns></returns>
        public static bool SaleBookTicketOrder(Tb_PrjPlay prjPlay, Tb_Order order, string tmpLockCode, List<Tb_PrjPlayPrice> oitemPriceList, Tb_PrjPlaySalePolicyExNoSeat policyExSeat, out Tb_Order returnOrder, out string errCode, out string errMessage)
        {
            // Creates a booking without printing, choosing the handler by seating type. On success
            // returnOrder is not replaced and stays the input order.
            errMessage = "";
            errCode = "";
            bool isSuccess = false;
            //【1】预订订单
            returnOrder = order;
            MessageObject messageObject = new MessageObject();
            messageObject.ActionId = EnumActionId.Tb_Order;
            messageObject.FunctionId = EnumFunctionId.SaveList;
            // Slots 5 to 8 are null, keeping the nine-slot layout of the e-ticket call with its
            // extra objects left out.
            messageObject.BizObject = new object[9] { order, order.OrderItemList, tmpLockCode, oitemPriceList, policyExSeat, null, null, null, null };
            //区分有座无座类型
            if (prjPlay.F_IsNoSeat)
            {
                messageObject.FunctionIdCode = "BookNoSeat";
            }
            else
            {
                messageObject.FunctionIdCode = "Book";
            }

            messageObject.Result = prjPlay.F_PrjId.ToString();
            MessageObject msreplay = GateWayClient.Services(messageObject);
            if (msreplay.EnumResult == EnumRequestResult.Success)
            {
                // A successful booking reply is not read, so the caller sees no server-side
                // changes through returnOrder.
                isSuccess = true;
            }
            else
            {
                if (msreplay.Result.Length > 0)
                {
                    errCode = msreplay.Result;
                }
                else
                {
                    errCode = "order0001";
                }
            }
            return isSuccess;

        }
        #endregion

        #region 订单付款通知需要同步其他方主要 POS机的银联在线支付
        /// <summary>
        /// Applies an external payment result to an order. It works out the target state and
        /// whether to print, writes payment fields onto the order, and sends either a pay handler
        /// or a cancel handler. The order object is changed before the call, so the caller sees the
        /// new state and money even when the call fails.
        /// </summary>
        public static bool OrderPayNoticeStatus(Tb_Order order, bool isNoSeat, bool isETicket, byte payF_StateId, byte F_PaymentId, decimal F_TotalSaleMoney, DateTime payTime, PayGateWay paymentGateWay, Tb_SysOrgan mOrgan, Tb_SysUser mUser, out bool isNeedPrint, out string outMessage)
        {
            bool isSuccess = false;
            isNeedPrint = true;
            outMessage = "";
            try
            {

                MessageObject ms_APISend = new MessageObject();
                // Printing is needed only for a printed state that is not an e-ticket. Every other
                // combination starts with isNeedPrint false.
                if (payF_StateId == (int)EnumOrderState.OrderPrinted && !isETicket)
                {
                    isNeedPrint = true;
                }
                else
                {
                    isNeedPrint = false;
                }

                //线上支付成功如果凭证已经获取或者取消状态 为(已出票状态)不用做处理
                if (payF_StateId == (int)EnumOrderState.OrderPrinted && isETicket)
                {
                    // A printed e-ticket is recorded as waiting for e-ticket confirmation. For
                    // example, OrderPrinted with isETicket true ends up as
                    // OnlinePayWaitEticketConfirm with isNeedPrint false.
                    payF_StateId = (byte)EnumOrderState.OnlinePayWaitEticketConfirm;
                }
                // The previous state is kept before it is overwritten and is sent in slot 3, so
                // the handler can see which state the order came from.
                byte oldF_StateStatus = order.F_StateId;
                order.F_PaymentId = F_PaymentId;
                order.F_StateId = payF_StateId;
                order.F_TotalSaleMoney = F_TotalSaleMoney;

                ms_APISend.ActionId = EnumActionId.Tb_Order;
                ms_APISend.FunctionId = EnumFunctionId.Update;
                object[] paraObj = new object[5];
                RequestParameter parameter = new RequestParameter();
                Order.Model.Parameter.Tb_OrderParameter parameterOrder = new Tb_OrderParameter();
                // Both paid states take the pay branch. Any other state, for example
                // PaymentCancel, takes the cancel branch.
                if ((int)payF_StateId == (int)EnumOrderState.OrderPrinted ||
                    (int)payF_StateId == (int)EnumOrderState.OnlinePayWaitEticketConfirm)
                {
                    int payOrganId = 0;
                    int payOrganPayId = 0;
                    string payApiAccount = "";
                    int payWebOrganId = 0;
                    string payContent = "";

                    // Without a payment gateway the pay fields go out as zeros and empty strings
                    // instead of nulls.
                    if (paymentGateWay != null)
                    {
                        payOrganId = paymentGateWay.OrganId;
                        payOrganPayId = paymentGateWay.OrganPayId;
                        payApiAccount = paymentGateWay.ApiAccount;
                        payWebOrganId = paymentGateWay.WebOrganId;
                        payContent = paymentGateWay.PostContent;
                    }
                    // The paying user's login is written onto the order object as F_ClinetUser.
                    // Slot 4 sends the order, so the handler receives this value.
                    order.F_ClinetUser = mUser.F_UserName;
                    //线上支付后的更改状态
                    parameter.Add("@F_Id", order.F_Id);
                    parameter.Add("@F_StateId", payF_StateId);
                    parameter.Add("@F_PaymentId", F_PaymentId);
                    parameter.Add("@F_TotalSaleMoney", F_TotalSaleMoney);
                    parameter.Add("@F_SaleUser", order.F_SaleUser);
                    parameter.Add("@F_SaleOrganId", order.F_SaleOrganId);
                    parameter.Add("@F_PrjPlayId", order.F_PrjPlayId);
                    parameter.Add("@F_FreeDomInput", order.F_FreeDomInput);
                    parameter.Add("@isSeat", (!isNoSeat));
                    parameter.Add("@payTime", payTime);
                    parameter.Add("@payOrganId", payOrganId);
                    parameter.Add("@payOrganPayId", payOrganPayId);
                    parameter.Add("@payApiAccount", payApiAccount);
                    parameter.Add("@payWebOrganId", payWebOrganId);
                    parameter.Add("@payContent", payContent);
                    parameter.Add("@payEditOrganId", mUser.F_OrganId);
                    parameter.Add("@payEditUser", mUser.F_UserName);
                    // Both branches share the five-slot layout: parameters, organisation, user,
                    // previous state, changed order. Only slot 0's contents and the handler code
                    // differ.
                    paraObj[0] = parameter;
                    paraObj[1] = mOrgan;
                    paraObj[2] = mUser;
                    paraObj[3] = oldF_StateStatus;
                    paraObj[4] = order;
                    ms_APISend.BizObject = paraObj;
                    ms_APISend.ActionId = EnumActionId.Tb_Order;
                    ms_APISend.FunctionId = EnumFunctionId.Update;
                    ms_APISend.FunctionIdCode = "PayOrderForBeforePaySyncVer2_6";
                }
                else
                {
                    //线上支付取消后的更改状态
                    parameter.Add(parameterOrder.F_Id_0, order.F_Id);
                    // The cancel branch reuses the Tb_OrderParameter key layout of the admin
                    // cancel methods, with the current user as operator and an extra seat flag.
                    parameter.Add(parameterOrder.F_PrintOrganId_29, mUser.F_OrganId);
                    parameter.Add(parameterOrder.F_PrintUser_30, mUser.F_UserName);
                    parameter.Add(parameterOrder.F_OrderNo_1, order.F_OrderNo);
                    parameter.Add("@isSeat", (!isNoSeat));
                    paraObj[0] = parameter;
                    paraObj[1] = mOrgan;
                    paraObj[2] = mUser;
                    paraObj[3] = oldF_StateStatus;
                    paraObj[4] = order;
                    ms_APISend.BizObject = paraObj;
                    ms_APISend.ActionId = EnumActionId.Tb_Order;
                    ms_APISend.FunctionId = EnumFunctionId.Update;
                    ms_APISend.FunctionIdCode = "BeforePayBookOrderCancelVer2_3";
                }

                // One gateway call serves both branches. Its result alone decides success.
                MessageObject ms_APIReplay = GateWayClient.Services(ms_APISend);
                EnumRequestResult er_APIReplay = ms_APIReplay.EnumResult;

                if (er_APIReplay == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    //线上支付成功或者线上支付已经提取凭证后扫码
                    if ((int)payF_StateId == (int)EnumOrderState.OrderPrinted ||
                        (int)payF_StateId == (int)EnumOrderState.OnlinePayWaitEticketConfirm)
                    {
                        outMessage = "预下单付款成功。";
                    }
                    else
                    {
                        // A successful cancel never needs printing, although isNeedPrint was
                        // already false for every non-printed state.
                        isNeedPrint = false;
                        outMessage = "预下单取消成功。";
                    }


                }
                else
                {
                    // On any failure printing is suppressed, and the message tells the operator to
                    // handle the order manually.
                    isSuccess = false;
                    isNeedPrint = false;
                    if ((int)payF_StateId == (int)EnumOrderState.OrderPrinted
                        || (int)payF_StateId == (int)EnumOrderState.OnlinePayWaitEticketConfirm)
                    {
                        outMessage = "预下单付款通知失败，请到订单管理中处理。";
                    }
                    else
                    {
                        outMessage = "预下单付取消失败，请到订单管理中处理。";
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported and returned as a message with ex.Message appended. They
                // are not rethrown, so callers get false.
                isSuccess = false;
                if ((int)payF_StateId == (int)EnumOrderState.OrderPrinted
                       || (int)payF_StateId == (int)EnumOrderState.OnlinePayWaitEticketConfirm)
                {
                    outMessage = "预下单付款通知异常，请到订单管理中处理。" + ex.Message;
                }
                else
                {
                    outMessage = "预下单付取消异常，请到订单管理中处理。" + ex.Message;
                }
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.OrderPayNoticeStatus(order.F_Id:{0})", order.F_Id));
            }
            return isSuccess;
        }
        #endregion

        #region 订单付款通知需要同步其他方主要 POS机的银联在 线支付[New]
        /// <summary>
        /// Newer form of the payment notice. It reads the payment details from PayInfo, decides
        /// payInfo.F_StateId from PayStateId, and sends the PayInfo object itself to a later pay
        /// handler version instead of a flat parameter bag.
        /// </summary>
        public static bool OrderPayNoticeStatus(PayInfo payInfo, Tb_Order order, Tb_SysOrgan mOrgan, Tb_SysUser mUser, out bool isNeedPrint, out string outMessage)
        {
            bool isSuccess = false;
            isNeedPrint = true;
            outMessage = "";
            try
            {

                MessageObject ms_APISend = new MessageObject();
                // For a printed, non-e-ticket payment the target state is OrderPrinted and
                // printing is required. Every other case starts with isNeedPrint false.
                if (payInfo.PayStateId == (int)EnumOrderState.OrderPrinted && !payInfo.isETicket)
                {
                    isNeedPrint = true;
                    payInfo.F_StateId = (byte)EnumOrderState.OrderPrinted;
                }
                else
                {
                    isNeedPrint = false;
                }
                if ((int)payInfo.PayStateId == (int)EnumOrderState.OrderPrinted && payInfo.isETicket)
                {
                    payInfo.F_StateId = (byte)EnumOrderState.OnlinePayWaitEticketConfirm;
                }
                // A payment already waiting for e-ticket confirmation keeps that state. Any
                // PayStateId outside these three cases leaves payInfo.F_StateId as the caller set
                // it.
                if ((int)payInfo.PayStateId == (int)EnumOrderState.OnlinePayWaitEticketConfirm)
                {
                    payInfo.F_StateId = (byte)EnumOrderState.OnlinePayWaitEticketConfirm;
                }
                //线上支付成功如果凭证已经获取或者取消状态 为(已出票状态)不用做处理
                byte oldF_StateStatus = order.F_StateId;
                // The order takes its payment id, state and total from payInfo. Example:
                // PayStateId OrderPrinted with isETicket true sets order.F_StateId to
                // OnlinePayWaitEticketConfirm.
                order.F_PaymentId = payInfo.F_PaymentId;
                order.F_StateId = payInfo.F_StateId;
                order.F_TotalSaleMoney = payInfo.OrderPayTotalMoney;

                ms_APISend.ActionId = EnumActionId.Tb_Order;
                ms_APISend.FunctionId = EnumFunctionId.Update;
                object[] paraObj = new object[5];
                // The branch tests PayStateId, the incoming state, not the F_StateId derived
                // above.
                if ((int)payInfo.PayStateId == (int)EnumOrderState.OrderPrinted ||
                    (int)payInfo.PayStateId == (int)EnumOrderState.OnlinePayWaitEticketConfirm)
                {
                    //线上支付后的更改状态
                    paraObj[0] = payInfo;
                    paraObj[1] = mOrgan;
                    paraObj[2] = mUser;
                    paraObj[3] = oldF_StateStatus;
                    paraObj[4] = order;
                    ms_APISend.BizObject = paraObj;
                    ms_APISend.ActionId = EnumActionId.Tb_Order;
                    ms_APISend.FunctionId = EnumFunctionId.Update;
                    ms_APISend.FunctionIdCode = "PayOrderForBeforePaySyncVer3_3";
                }
                else
                {

                    // The cancel branch builds the same bag as the older overload, except that the
                    // seat flag comes from payInfo.isSeat instead of being negated from a no-seat
                    // flag.
                    RequestParameter parameter = new RequestParameter();
                    Order.Model.Parameter.Tb_OrderParameter parameterOrder = new Tb_OrderParameter();
                    //线上支付取消后的更改状态
                    parameter.Add(parameterOrder.F_Id_0, order.F_Id);
                    parameter.Add(parameterOrder.F_PrintOrganId_29, mUser.F_OrganId);
                    parameter.Add(parameterOrder.F_PrintUser_30, mUser.F_UserName);
                    parameter.Add(parameterOrder.F_OrderNo_1, order.F_OrderNo);
                    parameter.Add("@isSeat", payInfo.isSeat);
                    paraObj[0] = parameter;
                    paraObj[1] = mOrgan;
                    paraObj[2] = mUser;
                    paraObj[3] = oldF_StateStatus;
                    paraObj[4] = order;
                    ms_APISend.BizObject = paraObj;
                    ms_APISend.ActionId = EnumActionId.Tb_Order;
                    ms_APISend.FunctionId = EnumFunctionId.Update;
                    ms_APISend.FunctionIdCode = "BeforePayBookOrderCancelVer2_3";
                }

                MessageObject ms_APIReplay = GateWayClient.Services(ms_APISend);
                EnumRequestResult er_APIReplay = ms_APIReplay.EnumResult;

                // Messages and the print flag follow the same rules as the older overload.
                if (er_APIReplay == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    //线上支付成功或者线上支付已经提取凭证后扫码
                    if (payInfo.PayStateId == (int)EnumOrderState.OrderPrinted ||
                        payInfo.PayStateId == (int)EnumOrderState.OnlinePayWaitEticketConfirm)
                    {
                        outMessage = "预下单付款成功。";
                    }
                    else
                    {
                        isNeedPrint = false;
                        outMessage = "预下单取消成功。";
                    }
                }
                else
                {
                    isSuccess = false;
                    isNeedPrint = false;
                    if (payInfo.PayStateId == (int)EnumOrderState.OrderPrinted
                        || payInfo.PayStateId == (int)EnumOrderState.OnlinePayWaitEticketConfirm)
                    {
                        outMessage = "预下单付款通知失败，请到订单管理中处理。";
                    }
                    else
                    {
                        outMessage = "预下单付取消失败，请到订单管理中处理。";
                    }
                }
            }
            catch (Exception ex)
            {
                // Same non-throwing error path: the report uses order.F_Id, and the message
                // includes ex.Message.
                isSuccess = false;
                if (payInfo.PayStateId == (int)EnumOrderState.OrderPrinted
                       || payInfo.PayStateId == (int)EnumOrderState.OnlinePayWaitEticketConfirm)
                {
                    outMessage = "预下单付款通知异常，请到订单管理中处理。" + ex.Message;
                }
                else
                {
                    outMessage = "预下单付取消异常，请到订单管理中处理。" + ex.Message;
                }
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.OrderPayNoticeStatus(order.F_Id:{0})", order.F_Id));
            }
            return isSuccess;
        }
        #endregion
        #region 订单付款异步其他API中的系统
        /// <summary>
        /// 订单付款异步其他API中的系统
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="prjplayId"></param>
        /// <returns></returns>
        public static bool PayOrderNoticeOtherApiSync(int orderId, int prjplayId)
        {
            // Triggers the server's sync of a paid order to other systems. Only success or failure
            // is returned, and exceptions are reported and swallowed.
            bool isSuccess = false;
            try
            {

                MessageObject ms_APISend = new MessageObject();
                ms_APISend.ActionId = EnumActionId.Tb_Order;
                ms_APISend.FunctionId = EnumFunctionId.Update;
                RequestParameter parameter = new RequestParameter();
                //线上支付成功或者线上支付已经提取凭证后扫码
                parameter.Add("@F_Id", orderId);
                // Only the order id and play id are sent. The handler looks up everything else
                // itself.
                parameter.Add("@F_PrjPlayId", prjplayId);
                ms_APISend.BizObject = parameter;

                ms_APISend.ActionId = EnumActionId.Tb_Order;
                ms_APISend.FunctionId = EnumFunctionId.Update;
                ms_APISend.FunctionIdCode = "PayOrderForBeforePayOtherApiSync";
                MessageObject ms_APIReplay = GateWayClient.Services(ms_APISend);
                EnumRequestResult er_APIReplay = ms_APIReplay.EnumResult;

                // Failure carries no error text back to the caller.
                if (er_APIReplay == EnumRequestResult.Success)
                {
                    isSuccess = true;
                }
                else
                {
                    isSuccess = false;
                }
            }
            catch (Exception ex)
            {
                // The report records both ids, and the method returns false instead of rethrowing.
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.PayOrderNoticeOtherApiSync(@F_Id:{0},@F_PrjPlayId:{1})", orderId, prjplayId));
                isSuccess = false;
            }
            return isSuccess;
        }
        #endregion

        #region 退单订单
        /// <summary>
        /// Refunds a whole order found by its order number, for the given user and the
        /// organisations listed. On failure outMessage carries the server's Result text, and on
        /// success it is cleared.
        /// </summary>
        public static bool OrderRefundByOrderNo(string orderNo, Tb_SysUser user, List<int> organIdList, out string outMessage)
        {
            bool isSuccess = false;
            outMessage = "";
            try
            {
                MessageObject ms = new MessageObject();
                // Three positional slots: order number, user, organisation id list.
                ms.BizObject = new object[3] { orderNo, user, organIdList };
                ms.ActionId = EnumActionId.Tb_Order;
                ms.FunctionId = EnumFunctionId.Update;
                ms.FunctionIdCode = "OrderRefundByOrderNo";
                MessageObject ms_API = GateWayClient.Services(ms);
                EnumRequestResult er = ms_API.EnumResult;
                // The reply text is copied before the result is checked, so a failure returns
                // whatever the server put in Result.
                outMessage = ms_API.Result;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    outMessage = "";
                }
                else
                {
                    isSuccess = false;
                }
            }
            catch (Exception ex)
            {
                isSuccess = false;
                // Exceptions become a message prefixed with "全额退票异常：" and a false return. They are
                // not rethrown.
                outMessage = "全额退票异常：" + ex.Message;
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_Order_Engine.OrderRefundByOrderNo(orderNo:{0},user:{1},organIdList)", orderNo, user.F_UserName));
            }
            return isSuccess;

        }
        #endregion

        #region 整单退--[座位票/]
        /// <summary>
        /// Refunds every still-valid item of a seated order. It loads the order, builds
        /// cancellation records, subtracts each refunded item's money from the totals, sets a full
        /// or partial refund state and sends it all to the "Back" SaveList handler.
        /// </summary>
        public static bool RefundOrderSeat(int orderId, string cancelUser, int cancelOrganId, out string msgCode)
        {
            bool isSuccess = false;
            // Loading runs before the try. An exception there, already reported by
            // GetSingleObjectDetail, reaches the caller, while errors from the try below become a
            // false return.
            Tb_Order orderOld = GetSingleObjectDetail(orderId, out isSuccess, out msgCode);
            // order, built from orderOld, receives all the money and state edits. orderOld goes
            // out in slot 5 as the order before the refund.
            Tb_Order order = new Tb_Order(orderOld);
            //该票必须满足要提货的票,且要去掉已经退过的票
          

            try
            {
                MessageObject mo_send = new MessageObject();
                List<Tb_OrderItemErr> oItemAddList = new List<Tb_OrderItemErr>();
                List<Tb_OrderItem> itemList = new List<Tb_OrderItem>();
                RequestParameter parPrice = new RequestParameter();
                // The play's price list supplies the list and agent prices used for the deductions
                // below.
                parPrice.Add("@F_PrjPlayId", orderOld.F_PrjPlayId);
                List<Tb_PrjPlayPrice> priceList = Tb_PrjPlayPrice_Engine.SelectAll(parPrice, 1);
             
                string strOrderItemId = string.Empty;
                string strtbId = string.Empty;
               

               
               
                // Only items in BookSucc or OrderPrinted state count. itemTemp.Count is compared
                // with the order's ticket count further down.
                var itemTemp = orderOld.OrderItemList.FindAll(m => m.F_StateId == (byte)EnumOrderItemState.BookSucc ||
                    m.F_StateId == (byte)EnumOrderItemState.OrderPrinted);
                // Only the items in itemTemp are refunded; items refunded earlier are skipped.
                foreach (Tb_OrderItem oitem in itemTemp)
                {
                    Tb_OrderItemErr oitemErr = new Tb_OrderItemErr();
                    // The seat-id and item-id strings are built in the same order. Example: seats
                    // 501 and 502 give "501,502".
                    itemList.Add(oitem);
                    if (strtbId.Length > 0)
                    {
                        strtbId = strtbId + "," + oitem.F_PrjPlaySeatId.ToString();
                    }
                    else
                    {
                        strtbId = oitem.F_PrjPlaySeatId.ToString();
                    }
                    if (strOrderItemId.Length > 0)
                    {
                        strOrderItemId = strOrderItemId + "," + oitem.F_Id.ToString();
                    }
                    else
                    {
                        strOrderItemId = oitem.F_Id.ToString();
                    }

                    oitemErr.F_BarCode = oitem.F_BarCode;
                    // Each record is marked with cancel type 1 and cause 7, while repeal uses its
                    // own cause code and the no-seat cancel uses type 2.
                    oitemErr.F_CancelTypeId = (byte)1;
                    oitemErr.F_CancelUser = cancelUser;
                    oitemErr.F_CanceOrgenId = cancelOrganId;
                    oitemErr.F_Couse = 7;
                    oitemErr.F_ClientPhysicalMediaId = 0;
                    oitemErr.F_EditDate = DateTime.Now;
                    oitemErr.F_EditUser = cancelUser;
                    oitemErr.F_Ex1Id = oitem.F_Ex1Id;
                    oitemErr.F_Ex2Id = oitem.F_Ex2Id;
                    // As in the no-seat cancel, the record stores a net price of 0.
                    oitemErr.F_NetPrice = 0;
                    oitemErr.F_OrderId = oitem.F_OrderId;
                    oitemErr.F_OrderItemId = oitem.F_Id;
                    oitemErr.F_PrjPlayId = oitem.F_PrjPlayId;
                    oitemErr.F_PrjPlaySeatId = oitem.F_PrjPlaySeatId;
                    oitemErr.F_PrjPlaySeatPicAreaId = oitem.F_PrjPlaySeatPicAreaId;
                    oitemErr.F_PrjPlaySeatPicId = oitem.F_PrjPlaySeatPicId;
                    oitemErr.F_RowId = oitem.F_RowId;
                    oitemErr.F_Seat = oitem.F_Seat;
                    oitemErr.F_TwoDimensionalCode = oitem.F_TwoDimensionalCode;
                    oitemErr.F_TxaNo = oitem.F_TxaNo;
                    oitemErr.F_Count = oitem.F_Count;

                   
                   
                    oItemAddList.Add(oitemErr);
                    // The price is looked up by grade id using the item's F_PriceId. A missing
                    // grade gets a blank price object, so its default price values are what get
                    // subtracted.
                    Tb_PrjPlayPrice priceModel = priceList.Find(m => m.F_PriceGradeId == oitem.F_PriceId);
                    if (priceModel == null)
                    {
                        priceModel = new Tb_PrjPlayPrice();
                    }

                    // Each field drops by a different amount: the total by the list price, the
                    // amount and prepaid by the net price, and the sale total by the item's sale
                    // money.
                    order.F_TotalMoney -= priceModel.F_Price;
                    order.F_AmountMoney -= oitem.F_NetPrice;
                    order.F_PrepaidMoney -= oitem.F_NetPrice;
                    order.F_TotalSaleMoney -= oitem.F_SaleMoney;
                    // Example: list 100, agent 100 and net 80 lower F_RealMoney by 80, while list
                    // 100 and agent 90 lower it by 90.
                    if (priceModel.F_Price == priceModel.F_AgentPrice)
                    {
                        order.F_RealMoney -= oitem.F_NetPrice;
                    }
                    else
                    {
                        order.F_RealMoney -= priceModel.F_AgentPrice;
                    }
                  
                } 
                //更改订单主表状态
                if (order.F_TotalCount == itemTemp.Count)
                {
                    // When every counted item is refunded, the order becomes a full refund and all
                    // totals are set to 0, discarding the amounts subtracted in the loop. The test
                    // compares the number of item rows with F_TotalCount.
                    order.F_TotalCount = 0;
                    order.F_StateId = (byte)EnumOrderState.Back;//已全单退票
                    order.F_TotalMoney = 0;
                    order.F_AmountMoney = 0;
                    order.F_PrepaidMoney = 0;
                    order.F_RealMoney = 0;
                    order.F_TotalSaleMoney = 0;
                }
                else
                {
                    // Example: a total count of 4 with 2 items refunded leaves 2 and PartBack. If
                    // the result falls to 0 or below, the full-refund values are used instead.
                    order.F_TotalCount -= oItemAddList.Count;
                    order.F_StateId = (byte)EnumOrderState.PartBack;//部分退票
                    if (order.F_TotalCount <= 0)
                    {

                        order.F_TotalCount = 0;
                        order.F_StateId = (byte)EnumOrderState.Back;//已全单退票
                        order.F_TotalMoney = 0;
                        order.F_AmountMoney = 0;
                        order.F_PrepaidMoney = 0;
                        order.F_RealMoney = 0;
                        order.F_TotalSaleMoney = 0;
                    }
                }

                // Same six-slot layout as the no-seat cancel, but slot 3 carries the real seat-id
                // list instead of "-1".
                mo_send.BizObject = new object[6] { order, strOrderItemId, oItemAddList, strtbId, itemList, orderOld };
                mo_send.ActionId = EnumActionId.Tb_Order;
                mo_send.FunctionId = EnumFunctionId.SaveList;
                mo_send.FunctionIdCode = "Back";

                MessageObject mo_reply = GateWayClient.Services(mo_send);
                EnumRequestResult er = mo_reply.EnumResult;

                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                }
                else
                {
                    // On a failed reply msgCode takes the server's Result text, not Error_Code as
                    // in the CRUD wrappers.
                    msgCode = mo_reply.Result;
                    isSuccess = false;
                }
            }
            catch (Exception)
            {
                // Exceptions inside the try are neither reported nor rethrown, and msgCode keeps
                // whatever value it had.
                isSuccess = false;
            }
            return isSuccess;
        }
        #endregion

        #region 整单废票---[座位票]
        /// <summary>
        /// Voids a whole seated order. Unlike the refund, it takes every item whatever its state,
        /// keeps all money totals, and only changes the order state before sending to the "Repeal"
        /// handler.
        /// </summary>
        public static bool RepealOrderSeat(int orderId, string cancelUser, int cancelOrganId, out string msgCode)
        {
            bool isSuccess = false;
            // As in the refund, the load runs before the try and its exceptions reach the caller.
            Tb_Order orderOld = GetSingleObjectDetail(orderId, out isSuccess, out msgCode);
            Tb_Order order = new Tb_Order(orderOld);
            //该票必须满足要提货的票,且要去掉已经退过的票
            

            try
            {
                MessageObject mo_send = new MessageObject();
                List<Tb_OrderItemErr> ui_OrderItemErrsAdd = new List<Tb_OrderItemErr>();
                List<Tb_OrderItem> itemList = new List<Tb_OrderItem>();
                string strOrderItemId = string.Empty;
                string strtbId = string.Empty;

                // All items are included, so items that were refunded earlier get another
                // cancellation record here.
                foreach (Tb_OrderItem oitem in orderOld.OrderItemList)
                {
                    Tb_OrderItemErr oitemErr = new Tb_OrderItemErr();
                    itemList.Add(oitem);
                    if (strtbId.Length > 0)
                    {
                        strtbId = strtbId + "," + oitem.F_PrjPlaySeatId.ToString();
                    }
                    else
                    {
                        strtbId = oitem.F_PrjPlaySeatId.ToString();
                    }
                    if (strOrderItemId.Length > 0)
                    {
                        strOrderItemId = strOrderItemId + "," + oitem.F_Id.ToString();
                    }
                    else
                    {
                        strOrderItemId = oitem.F_Id.ToString();
                    }

                    oitemErr.F_BarCode = oitem.F_BarCode;
                    oitemErr.F_CancelTypeId = (byte)1;
                    oitemErr.F_CancelUser = cancelUser;
                    oitemErr.F_CanceOrgenId = cancelOrganId;
                    // The cause comes from EnumOrderItemCancelType.Repeal, while the cancel type
                    // is 1, as in the refund.
                    oitemErr.F_Couse = (byte)EnumOrderItemCancelType.Repeal;
                    oitemErr.F_ClientPhysicalMediaId = 0;
                    oitemErr.F_EditDate = DateTime.Now;
                    oitemErr.F_EditUser = cancelUser;
                    oitemErr.F_Ex1Id = oitem.F_Ex1Id;
                    oitemErr.F_Ex2Id = oitem.F_Ex2Id;
                    // Unlike the refund and the no-seat cancel, the record keeps the item's real
                    // net price.
                    oitemErr.F_NetPrice = oitem.F_NetPrice;
                    oitemErr.F_OrderId = oitem.F_OrderId;
                    oitemErr.F_OrderItemId = oitem.F_Id;
                    oitemErr.F_PrjPlayId = oitem.F_PrjPlayId;
                    oitemErr.F_PrjPlaySeatId = oitem.F_PrjPlaySeatId;
                    oitemErr.F_PrjPlaySeatPicAreaId = oitem.F_PrjPlaySeatPicAreaId;
                    oitemErr.F_PrjPlaySeatPicId = oitem.F_PrjPlaySeatPicId;
                    oitemErr.F_RowId = oitem.F_RowId;
                    oitemErr.F_Seat = oitem.F_Seat;
                    oitemErr.F_TwoDimensionalCode = oitem.F_TwoDimensionalCode;
                    oitemErr.F_TxaNo = oitem.F_TxaNo;
                    oitemErr.F_Count = oitem.F_Count;

                    ui_OrderItemErrsAdd.Add(oitemErr);
                }
                //更改订单主表状态
                order.F_StateId = (byte)EnumOrderState.OrderRepeal;//已作废

                // Six slots in the same order as the refund: modified order, item ids, records,
                // seat ids, items, original order.
                mo_send.BizObject = new object[6] { order, strOrderItemId, ui_OrderItemErrsAdd, strtbId, itemList, orderOld };
                mo_send.ActionId = EnumActionId.Tb_Order;
                mo_send.FunctionId = EnumFunctionId.SaveList;
                mo_send.FunctionIdCode = "Repeal";
                MessageObject mo_reply = GateWayClient.Services(mo_send);
                EnumRequestResult er = mo_reply.EnumResult;

                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                }
                else
                {
                    // The server's Result text is handed back as msgCode.
                    msgCode = mo_reply.Result;
                    isSuccess = false;
                }
            }
            catch (Exception)
            {
                // Exceptions give false without any report.
                isSuccess = false;
            }
            return isSuccess;
        }
        #endregion
        #region 更改订单发票状态
        /// <summary>
        /// 更改订单发票状态
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="InvoiceStateId"></param>
        /// <param name="changeUser"></param>
        /// <param name="changeOrganId"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static bool ChangeOrderInvoiceStateId(int orderId, byte InvoiceStateId, string changeUser, int changeOrganId, out string msgCode)
        {
            // Sets an order's invoice state through a named-parameter Update handler, recording
            // who made the change and from which organisation.
            bool isSuccess = false;
            msgCode = "";
            try
            {
                MessageObject mo_Send = new MessageObject();
                //定义请求的存储过程和参数
                RequestParameter tempParameter = new RequestParameter();

                //写入请求参数               
                tempParameter.Add("@F_Id", orderId);
                // The state travels as a byte under "@F_InvoiceStateId". The handler must accept
                // that key name.
                tempParameter.Add("@F_InvoiceStateId", InvoiceStateId);
                tempParameter.Add("@changeUser", changeUser);
                tempParameter.Add("@changeOrganId", changeOrganId);
                mo_Send.BizObject = tempParameter;
                mo_Send.ActionId = EnumActionId.Tb_Order;
                mo_Send.FunctionId = EnumFunctionId.Update;
                mo_Send.FunctionIdCode = "ChangeInvoiceStateId";
                MessageObject mo_Reply = GateWayClient.Services(mo_Send);
                EnumRequestResult er = mo_Reply.EnumResult;

                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                }
                else
                {
                    // Failure hands back the server's Result text. A caught exception leaves
                    // msgCode empty.
                    msgCode = mo_Reply.Result;
                }
            }
            catch (Exception)
            {
                isSuccess = false;
            }
            return isSuccess;
        }
        #endregion


        #region 重新发送订单电子票

        /// <summary>
        /// 重新发送订单电子票
        /// </summary>
        /// <param name="orderId">订单Id</param>
        /// <param name="mUser">当前操作用户</param>
        /// <param name="mOrgan">当前操作单位</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns>返回结果</returns>
        public static bool ReSendOrderETicket(int orderId, Tb_SysUser mUser, Tb_SysOrgan mOrgan, out string msgCode)
        {
            // Asks the server to resend an order's e-ticket, but only for the printed state or the
            // state waiting for e-ticket confirmation. For any other state it returns false
            // without a server call.
            bool isSuccess = false;
            Tb_Order order = GetSingleObject(orderId, out isSuccess, out msgCode);
            // The load's success flag is dropped, so true is returned only after the resend
            // succeeds.
            isSuccess = false;
            // This reads order.F_StateId directly, so a failed load that returns null throws here,
            // outside the try.
            if (order.F_StateId == (int)EnumOrderState.OrderPrinted ||
                    order.F_StateId == (int)EnumOrderState.OnlinePayWaitEticketConfirm)
            {
                try
                {
                    MessageObject ms_Send = new MessageObject();
                    // Four slots: order, empty string, user, organisation. The order comes from
                    // GetSingleObject, so no items are attached.
                    ms_Send.BizObject = new object[4] { order, "", mUser, mOrgan };
                    ms_Send.ActionId = EnumActionId.Tb_Order;
                    ms_Send.FunctionId = EnumFunctionId.Update;
                    ms_Send.FunctionIdCode = "RESEND";
                    MessageObject ms_Rturn = GateWayClient.Services(ms_Send);
                    EnumRequestResult er = ms_Rturn.EnumResult;

                    if (er == EnumRequestResult.Success)
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        // A refused resend returns the server's Result text. For states that are
                        // skipped, msgCode keeps the value from the load.
                        msgCode = ms_Rturn.Result;
                    }
                }
                catch (Exception)
                {
                    isSuccess = false;
                }
            }
            return isSuccess;
        }
        #endregion


        #region 验票产品
        /// <summary>
        /// 处理的有座和无座的不能影响原来的票
        /// </summary>
        /// <param name="order"></param>
        /// <param name="oitem"></param>
        /// <param name="isNoSeat"></param>
        /// <param name="user"></param>
        /// <param name="outMsg"></param>
        /// <returns></returns>
        public static bool CheckTicket(Tb_Order order, Tb_OrderItem oitem, bool isNoSeat, Tb_SysUser user, out string outMsg)
        {
            // The success text is set first and replaced only by a failure message, so on success
            // callers read "核销成功".
            outMsg = "核销成功";
            bool isSuccess = false;
            try
            {
                #region 更改票价表中ID和状态

                // All check changes go to oitemModle, built from oitem. The item passed in is only
                // read.
                Tb_OrderItem oitemModle = new Tb_OrderItem(oitem);
                //更改验票信息
                MessageObject ms_API = new MessageObject();
                // Example: a check count of 0, an allowance of 1 and a count of 3 give 3. The item
                // state is then set to BookValied.
                oitemModle.F_CheckCount += oitem.F_CheckAllowCount * oitem.F_Count;//核销数量
                oitemModle.F_StateId = (byte)EnumOrderItemState.BookValied;

                Tb_OrderItemCheckInfo orderChickInfo = new Tb_OrderItemCheckInfo();
                orderChickInfo.F_BarCode = oitem.F_BarCode;
                // The check record takes F_CheckCount from oitem, the value before this increment,
                // not from oitemModle.
                orderChickInfo.F_CheckCount = oitem.F_CheckCount;
                orderChickInfo.F_Count = oitem.F_Count;
                orderChickInfo.F_EditDate = DateTime.Now;
                orderChickInfo.F_EditOrganId = user.F_OrganId;
                orderChickInfo.F_EditUser = user.F_UserName;
                orderChickInfo.F_EnterOrganId = user.F_OrganId;
                orderChickInfo.F_EnterPhysicalMediaId = 0;
                orderChickInfo.F_EnterPhysicalMediaLincess = user.F_UserName;
                orderChickInfo.F_EnterTime = DateTime.Now;
                orderChickInfo.F_EnterUser = user.F_UserName;
                orderChickInfo.F_OrderId = oitem.F_OrderId;
                orderChickInfo.F_OrderItemId = oitem.F_Id;
                orderChickInfo.F_OutOrganId = user.F_OrganId;
                orderChickInfo.F_OutPhysicalMediaId = 0;
                orderChickInfo.F_OutPhysicalMediaLincess = user.F_UserName;
                orderChickInfo.F_OutTime = DateTime.Now;
                orderChickInfo.F_PriceId = oitem.F_PriceId;
                orderChickInfo.F_PrjPlayId = oitem.F_PrjPlayId;
                orderChickInfo.F_PrjPlaySeatId = oitem.F_PrjPlaySeatId;
                orderChickInfo.F_SaleDate = order.F_SaleDate;
                orderChickInfo.F_SaleUser = order.F_SaleUser;
                // The check record's own state is BookSucc, even though the item is moved to
                // BookValied.
                orderChickInfo.F_StateId = (byte)EnumOrderItemState.BookSucc;
                orderChickInfo.F_TwoDimensionalCode = oitem.F_TwoDimensionalCode;
                orderChickInfo.F_PostCount = 0;
                orderChickInfo.F_PostFirstDate = DateTime.Now;
                orderChickInfo.F_PostLastDate = DateTime.Now;
                orderChickInfo.F_PostStateId = (byte)EnumResponseState.WaitSend;//等待发送
                orderChickInfo.F_SalePolicyId = oitem.F_SalePolicyId;


                #region 验票
                // Three slots: updated item, check record, seating flag. The handler decides how
                // no-seat items are treated.
                ms_API.BizObject = new object[3] { oitemModle, orderChickInfo, isNoSeat };
                ms_API.ActionId = EnumActionId.Tb_Order;
                ms_API.FunctionId = EnumFunctionId.Update;
                ms_API.FunctionIdCode = "CheckTicket";
                #endregion
                MessageObject mg = GateWayClient.Services(ms_API);
                EnumRequestResult er = mg.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                }
                else
                {
                    isSuccess = false;
                    // The server's Result text replaces the success message on failure.
                    outMsg = mg.Result;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions are not reported. Their message is returned in outMsg with false.
                outMsg = ex.Message;
                isSuccess = false;
            }
            return isSuccess;
        }
        #endregion
        #region 公用方法
        /// <summary>
        /// 公用方法
        /// </summary>
        /// <param name="mo"></param>
        /// <returns></returns>
        public static MessageObject ExecuteCmd(MessageObject mo)
        {
            // Sends any caller-built message through the gateway and returns the raw reply without
            // checking EnumResult. Gateway exceptions are neither caught nor reported.
            MessageObject temp = new MessageObject();
            temp = GateWayClient.Services(mo);
            return temp;
        }
        #endregion
        #endregion
    }
}
