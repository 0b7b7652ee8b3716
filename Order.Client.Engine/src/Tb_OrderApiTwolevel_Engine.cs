/*
 * Sends order requests for the Tb_OrderApiTwolevel action through the gateway client and shapes
 * the replies. Each full overload fills a MessageObject with that ActionId, a FunctionId
 * (sometimes with a FunctionIdCode or paging values) and a payload, then calls
 * GateWayClient.Services. On a Success result it sets isSuccess and casts BizObject to the
 * expected type; on any other result it copies Error_Code into the out message and returns null or
 * 0. Overloads without out parameters call the full ones and drop the status. Exceptions are
 * passed to ExceptionUtil.SendExptionEmail and then rethrown. GetDataSet_SaleList builds on
 * GetDataSet by adding display columns to table 0 and filling each row from caller-supplied lookup
 * lists and from helper tables in the same DataSet.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using Global.Common.Model;
using Ticket.GateWayClient;
using Order.Model;
using Ticket.Model;
using Ticket.ExceptionUtil;
using PrjPlay.Model;
using Venue.Model;

namespace Order.Client.Engine
{
    /// <summary>
    /// 运营商订单提成
    /// </summary>
    public class Tb_OrderApiTwolevel_Engine
    {
        #region 批量查询方法

        #region 返回结果集
        /// <summary>
        /// 根据过程名返回结果集
        /// 添加 F_TypeIDName,F_StateIdName 通过SQL更友好,F_TotalSaleMoney 总金额.
        /// </summary>
        public static DataSet GetDataSet_SaleList(RequestParameter parameter, string storSeq ,out int recordCount, out bool isSuccess, out string outMsg
            ,out int F_TotalCount //订单数
            ,out decimal F_TotalSaleMoney //交易总额
            ,List<Tb_SysBaseCode> F_TypeIDList
            , List<Tb_SysBaseCode> F_StateIdList
            , List<Tb_SysBaseCode> F_ExpressIdList
            , List<Tb_SysBaseCode> F_CardTypeList
            , List<Tb_SysBaseCode> F_ClinetLevelIdList
            , List<Tb_SysBaseCode> F_PaymentIdList
            , List<Tb_SysBaseCode> F_OtherSystemIdList
            , List<Tb_SysOrgan> OrganList
            , List<Tb_SysUser> userList
            , List<Tb_SysBaseCode> F_SaleStateIdList
            , List<Tb_SysBaseCode> F_InvoiceStateIdList
            )
        {
            // These outputs are set before the gateway call, so a failed fetch still returns zero
            // counts and a zero total.
            recordCount = 0;
            F_TotalCount = 0;
            F_TotalSaleMoney = 0;

            // If the gateway result is not Success, ds stays null, outMsg holds the error code,
            // and the null is returned at the end with isSuccess false. Callers must check
            // isSuccess before they use the DataSet.
            DataSet ds = GetDataSet(parameter, storSeq, out isSuccess, out outMsg);
            if (isSuccess)
            {

                // The display columns are added to the returned table 0. If that table already has
                // a column with one of these names, DataColumnCollection.Add throws
                // DuplicateNameException. F_PrjName and F_IsNoSeat are written later but never
                // added here, so the server's table 0 must already contain them.
                DataColumn dc = ds.Tables[0].Columns.Add("F_TypeIDName", typeof(String));

                // MaxLength is enforced when a value is assigned. A lookup name longer than 30
                // characters would make the assignment in the row loop throw an ArgumentException.
                dc.MaxLength = 30; //最大长度

                dc = ds.Tables[0].Columns.Add("F_StateIdName", typeof(String));
                dc.MaxLength = 30; //最大长度

                dc = ds.Tables[0].Columns.Add("F_SalePolicyIdName", typeof(String));
                dc.MaxLength = 60; //最大长度

                dc = ds.Tables[0].Columns.Add("F_ExpressIdName", typeof(String));
                dc.MaxLength = 30; //最大长度

                dc = ds.Tables[0].Columns.Add("F_CardTypeName", typeof(String));
                dc.MaxLength = 30; //最大长度

                dc = ds.Tables[0].Columns.Add("F_ClinetLevelIdName", typeof(String));
                dc.MaxLength = 30; //最大长度

                dc = ds.Tables[0].Columns.Add("F_SaleOrganIdName", typeof(String));
                dc.MaxLength = 30; //最大长度

                dc = ds.Tables[0].Columns.Add("F_SaleUserName", typeof(String));
                dc.MaxLength = 30; //最大长度

                dc = ds.Tables[0].Columns.Add("F_PrintUserName", typeof(String));
                dc.MaxLength = 30; //最大长度

                // Despite the name, this is a string column. It receives the raw ToString of
                // F_PrintDate, or an empty string when the printer is not shown.
                dc = ds.Tables[0].Columns.Add("PrintDate", typeof(String));
                dc.MaxLength = 30; //最大长度

                dc = ds.Tables[0].Columns.Add("F_CancelUserName", typeof(String));
                dc.MaxLength = 30; //最大长度

                dc = ds.Tables[0].Columns.Add("CancelDate", typeof(String));
                dc.MaxLength = 30; //最大长度


                dc = ds.Tables[0].Columns.Add("F_PaymentIdName", typeof(String));
                dc.MaxLength = 30; //最大长度


                dc = ds.Tables[0].Columns.Add("F_PayTimeView", typeof(String));
                dc.MaxLength = 30; //最大长度


                dc = ds.Tables[0].Columns.Add("F_OtherSystemIdName", typeof(String));
                dc.MaxLength = 30; //最大长度

                dc = ds.Tables[0].Columns.Add("F_InvoiceStateIdName", typeof(String));
                dc.MaxLength = 30; //最大长度

                dc = ds.Tables[0].Columns.Add("SnatchTicketName", typeof(String));
                dc.MaxLength = 30; //最大长度

                //结算金额
                DataColumn dcReal = new DataColumn();
                // ADO.NET computes this expression column from two columns that must already exist
                // in table 0, otherwise Add fails. Example: total 100 and prepaid 80 give 20.
                dcReal.DataType = System.Type.GetType("System.Decimal");
                dcReal.ColumnName = "F_ArrearMoney";
                dcReal.Expression = "F_TotalSaleMoney - F_PrepaidMoney ";
                ds.Tables[0].Columns.Add(dcReal);

                //实付金额
                DataColumn dcPayMoney = new DataColumn();
                dcPayMoney.DataType = System.Type.GetType("System.Decimal");
                dcPayMoney.ColumnName = "PayMoney";
                // Prepaid money less the voucher part. Example: prepaid 80 and voucher 10 give 70.
                dcPayMoney.Expression = "F_PrepaidMoney - F_VoucherMoney";
                ds.Tables[0].Columns.Add(dcPayMoney);

                dc = ds.Tables[0].Columns.Add("F_IP", typeof(String));
                dc.MaxLength = 200; //最大长度

                dc = ds.Tables[0].Columns.Add("F_IPAdd", typeof(String));
                dc.MaxLength = 500; //最大长度




                if (isSuccess)
                {
                    // Table 1, row 0 is a summary row. Column 0 is the record count, column 1 a
                    // message, column 2 the order count and column 3 the sale total. Table 1 must
                    // have at least one row, because Rows[0] is read without a check. The optional
                    // columns are read only when the column count allows it.
                    recordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                    if (ds.Tables[1].Columns.Count > 1)
                    {
                        outMsg = ds.Tables[1].Rows[0][1].ToString();
                    }
                    // With zero records the added columns stay empty, and F_TotalCount and
                    // F_TotalSaleMoney keep their initial 0.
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

                        //缓存
                        var cache_PrjPlayList = from p in ds.Tables["Tb_PrjPlay"].AsEnumerable()
                                                select new { F_Id = Convert.ToInt32(p["F_Id"]), F_IsNoSeat = Convert.ToBoolean(p["F_IsNoSeat"]), F_PerformDate = Convert.ToDateTime(p["F_PerformDate"]), F_PrjName = p["F_PrjName"].ToString() };
                        // This query and the three next to it are LINQ queries over DataTable rows
                        // and are deferred. Each FirstOrDefault inside the row loop enumerates the
                        // source table again and converts its rows again. Conversion errors
                        // therefore appear inside the loop, and the work grows with result rows
                        // times helper rows. The tables named Tb_PrjPlay, Tb_PrjPlaySalePolicy,
                        // Tb_OrderItemErr and Tb_OrderLog must exist in the DataSet.
                        var cache_PlaySalePolivyList = from ploicy in ds.Tables["Tb_PrjPlaySalePolicy"].AsEnumerable()
                                                       select new { F_PrjPlayId = Convert.ToInt32(ploicy["F_PrjPlayId"]), F_CodeId = Convert.ToInt32(ploicy["F_CodeId"]), F_Name = ploicy["F_Name"].ToString() };
                        // Cancellation records are joined on F_OrderId. Only the first match per
                        // order is used.
                        var cache_OrderErrList = from oe in ds.Tables["Tb_OrderItemErr"].AsEnumerable()
                                                 select new { F_OrderId = Convert.ToInt32(oe["F_OrderId"]), F_EditDate = Convert.ToDateTime(oe["F_EditDate"]), F_CancelUser = oe["F_CancelUser"].ToString() };
                        var cache_OrderLogList = from oLog in ds.Tables["Tb_OrderLog"].AsEnumerable()
                                                 select new { F_OrderId = Convert.ToInt32(oLog["F_OrderId"]), F_IP = oLog["F_IP"].ToString(), F_IPAdd = oLog["F_IPAdd"].ToString() };

                        // Every result row is enriched in place. Each lookup below falls back to a
                        // raw code, an empty string, or leaves DBNull when no match is found.
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // The play id is read once. It is used for both the play lookup and
                            // the sale policy lookup.
                            int F_PrjPlayId = Convert.ToInt32(dr["F_PrjPlayId"]);

                            //活动类型
                            Tb_SysBaseCode F_TypeID = F_TypeIDList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_TypeID"]));
                            // The label is set only when the type code is 4. It is later prefixed
                            // to the payment name, so type 4 with payment name "X" produces the
                            // label followed by "X".
                            string F_TypeID_label = "";
                            if (F_TypeID != null)
                            {
                                dr["F_TypeIDName"] = F_TypeID.F_Name;
                                // The F_TypeID lambda converts the row value to byte for each list
                                // element. A DBNull value or a value above 255 throws, but only if
                                // the list is not empty.
                                if (F_TypeID.F_CodeId == 4)
                                {
                                    F_TypeID_label = "线上";
                                }
                            }
                            else
                            {
                                // If the type code is not found in the list, the raw code is
                                // shown, for example "7".
                                dr["F_TypeIDName"] = dr["F_TypeID"].ToString();
                            }

                            // The state code drives three things here: the state name, the
                            // pay-time display and whether printer details are shown.
                            byte F_StateId = Convert.ToByte(dr["F_StateId"]);
                            string F_StatusIDLabel = "";
                            Tb_SysBaseCode F_StateIdModel = F_StateIdList.Find(m => m.F_CodeId == F_StateId);
                            // If the state code is not found, the raw code is shown instead of a
                            // name.
                            if (F_StateIdModel != null)
                            {
                                dr["F_StateIdName"] = F_StateIdModel.F_Name + F_StatusIDLabel;
                            }
                            else
                            {
                                dr["F_StateIdName"] = dr["F_StateId"].ToString() + F_StatusIDLabel;
                            }

                            string F_SaleUser = dr["F_SaleUser"].ToString().Trim();
                            string F_PrintUser = dr["F_PrintUser"].ToString().Trim();


                            // States not listed below, such as 4, 20, 21, 22 and 25, keep "--".
                            // Every listed state shows the trimmed F_PayTime. For example, state 5
                            // shows its pay time and state 4 shows "--". A DBNull pay time becomes
                            // an empty string.
                            string PayTimeView = "--";//在各种状态下显示在线支付订单的交易时间
                            switch (F_StateId)
                            {
                                case 1: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 2: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 3: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 5: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 6: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 7: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 8: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 9: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 10: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 11: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 12: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 13: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 14: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 15: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 16: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 17: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 18: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 19: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 23: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 24: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 26: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 27: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 30: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 31: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 33: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                                case 34: PayTimeView = dr["F_PayTime"].ToString().Trim(); break;
                            }

                            dr["F_PayTimeView"] = PayTimeView;

                            string F_PrintUserLabel = "";
                            // isPrintUser decides whether the printer's name and print date are
                            // written. The first test shows them when a different, non-empty user
                            // printed the order.
                            bool isPrintUser = false;
                            bool isPrintUserStatus = false;
                            //是否显示配票人信息
                            if (F_SaleUser != F_PrintUser && F_PrintUser.Length > 0)
                            {
                                isPrintUser = true;
                            }


                            // This switch overrides the first test. States 1 and 3 always show the
                            // printer. States 4 to 6 keep the first test's result. States 20 and
                            // 25 always hide it. Every other state repeats the first test.
                            // Example: state 1 with the same sale and print user still shows the
                            // printer, while state 20 never does.
                            switch (F_StateId)
                            {
                                case 1: isPrintUser = true; break;
                                case 3: isPrintUser = true; break;

                                case 4: isPrintUserStatus = true; break;
                                case 5: isPrintUserStatus = true; break;
                                case 6: isPrintUserStatus = true; break;

                                case 20:
                                case 25:
                                    // For states 20 and 25, F_BookEndDate must be a convertible
                                    // date. A DBNull value makes Convert.ToDateTime throw.
                                    DateTime bookEndDate = Convert.ToDateTime(dr["F_BookEndDate"]);
                                    if (bookEndDate < DateTime.Now)
                                    {
                                        F_StatusIDLabel = "(已过期)";
                                    }
                                    isPrintUser = false;
                                    break;
                                default:
                                    {
                                        if (F_SaleUser != F_PrintUser && F_PrintUser.Length > 0)
                                        {
                                            isPrintUser = true;
                                        }
                                        break;
                                    }
                            }


                            string F_PrintUserDate = "";
                            // When shown, the printer's display name comes from userList. If the
                            // user is not found, the name stays empty but the print date is still
                            // written.
                            if (isPrintUser)
                            {
                                Tb_SysUser F_PrintUser_model = userList.Find(m => m.F_UserName == F_PrintUser);
                                if (F_PrintUser_model != null)
                                {
                                    F_PrintUserLabel = F_PrintUser_model.F_CName;
                                }
                                F_PrintUserDate = dr["F_PrintDate"].ToString();
                            }

                            dr["F_PrintUserName"] = F_PrintUserLabel;
                            dr["PrintDate"] = F_PrintUserDate;


                            string F_CancelUserLabel = "";
                            string CancelDate = "";
                            // The order id is the key that joins the cancellation and log caches
                            // to this row.
                            int F_Id = Convert.ToInt32(dr["F_Id"]);
                            // FirstOrDefault over the anonymous projection returns null when the
                            // order has no cancellation record. In that case both cancel fields
                            // are written as empty strings.
                            var vOrderErr = cache_OrderErrList.FirstOrDefault(m => m.F_OrderId == F_Id);
                            if (vOrderErr != null)
                            {
                                Tb_SysUser F_CancelUser_model = userList.Find(m => m.F_UserName == vOrderErr.F_CancelUser);
                                if (F_CancelUser_model != null)
                                {
                                    F_CancelUserLabel = F_CancelUser_model.F_CName;
                                }
                                // The edit date is formatted with the current culture's
                                // DateTime.ToString.
                                CancelDate = vOrderErr.F_EditDate.ToString();
                            }
                            dr["F_CancelUserName"] = F_CancelUserLabel;
                            dr["CancelDate"] = CancelDate;


                            var vOrderLog = cache_OrderLogList.FirstOrDefault(m => m.F_OrderId == F_Id);
                            // When there is no log row, F_IP and F_IPAdd are not assigned and keep
                            // the DBNull default of newly added columns.
                            if (vOrderLog != null)
                            {
                                dr["F_IP"] = vOrderLog.F_IP;
                                dr["F_IPAdd"] = vOrderLog.F_IPAdd;
                            }

                            //发票状态
                            Tb_SysBaseCode F_InvoiceStateId = F_InvoiceStateIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_InvoiceStateId"]));
                            // If the invoice state is not found, the raw code is shown.
                            // F_InvoiceStateId must not be DBNull when the list has entries,
                            // because Convert.ToByte would throw.
                            if (F_InvoiceStateId != null)
                            {
                                dr["F_InvoiceStateIdName"] = F_InvoiceStateId.F_Name;
                            }
                            else
                            {
                                dr["F_InvoiceStateIdName"] = dr["F_InvoiceStateId"].ToString();
                            }

                            //抢票状态
                            Tb_SysBaseCode F_SaleStateId = F_SaleStateIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_SaleStateId"]));
                            // Unlike the invoice state, an unmatched sale state is shown as an
                            // empty string rather than the raw code.
                            if (F_SaleStateId != null)
                            {
                                dr["SnatchTicketName"] = F_SaleStateId.F_Name;
                            }
                            else
                            {
                                dr["SnatchTicketName"] = "";
                            }

                            //演出活动名称
                            var vPrjPlay = cache_PrjPlayList.FirstOrDefault(m => m.F_Id == F_PrjPlayId);
                            // A found play overwrites F_PrjName with the play name, an optional
                            // bracketed perform time and the id. Example: for a no-seat play "A"
                            // with id 12, the result is "A[ID:12]". A seated play also gets the
                            // time in the "[yyyy-MM-dd HH:mm]" format before the id.
                            if (vPrjPlay != null)
                            {
                                bool isNoSeat = vPrjPlay.F_IsNoSeat;
                                string strPerformDate = "";
                                if (!isNoSeat)
                                {
                                    strPerformDate = vPrjPlay.F_PerformDate.ToString("[yyyy-MM-dd HH:mm]");
                                }
                                dr["F_PrjName"] = vPrjPlay.F_PrjName + strPerformDate + "[ID:" + F_PrjPlayId + "]";
                                dr["F_IsNoSeat"] = isNoSeat;
                            }
                            else
                            {
                                // If the play is missing from Tb_PrjPlay, the name is blanked and
                                // the row is treated as no-seat.
                                dr["F_PrjName"] = "";
                                dr["F_IsNoSeat"] = true;
                            }

                            //销售政策
                            int F_SalePolicyId = Convert.ToInt32(dr["F_SalePolicyId"]);
                            // Policy id 0 is given the combined-policy label without any lookup.
                            if (F_SalePolicyId == 0)
                            {
                                dr["F_SalePolicyIdName"] = "组合销售政策";
                            }
                            else
                            {
                                try
                                {
                                    // A policy is matched on both the play id and the code id.
                                    // When nothing matches, FirstOrDefault returns null and
                                    // reading F_Name throws. The catch turns that into the
                                    // deleted-policy label. The catch also absorbs conversion
                                    // errors raised by the deferred policy query.
                                    var vPlaySalePolicy = cache_PlaySalePolivyList.FirstOrDefault(m => m.F_PrjPlayId == F_PrjPlayId && m.F_CodeId == F_SalePolicyId);


                                    dr["F_SalePolicyIdName"] = vPlaySalePolicy.F_Name;
                                }
                                catch
                                {
                                    dr["F_SalePolicyIdName"] = "销售政策被删除";
                                }
                            }

                            //配送方式
                            Tb_SysBaseCode F_ExpressId = F_ExpressIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_ExpressId"]));
                            // If the express code is not found, an empty string is written.
                            if (F_ExpressId != null)
                            {
                                dr["F_ExpressIdName"] = F_ExpressId.F_Name;
                            }
                            else
                            {
                                dr["F_ExpressIdName"] = "";
                            }

                            //证件类型
                            if (!dr.IsNull("F_CardType"))
                            {
                                // This lookup runs only for a non-null card type. An unmatched
                                // code leaves F_CardTypeName as DBNull.
                                Tb_SysBaseCode F_CardTypeModel = F_CardTypeList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_CardType"]));
                                if (F_CardTypeModel != null)
                                {
                                    dr["F_CardTypeName"] = F_CardTypeModel.F_Name;
                                }
                            }

                            //客户级别
                            if (!dr.IsNull("F_ClinetLevelId"))
                            {
                                // Client level is matched on the F_CodeMark string, not on
                                // F_CodeId as the other base-code lookups are.
                                Tb_SysBaseCode F_ClinetLevelIdModel = F_ClinetLevelIdList.Find(m => m.F_CodeMark == dr["F_ClinetLevelId"].ToString());
                                if (F_ClinetLevelIdModel != null)
                                {
                                    dr["F_ClinetLevelIdName"] = F_ClinetLevelIdModel.F_Name;
                                }
                            }

                            //录入人
                            if (userList != null)
                            {
                                // The sale user is matched on login name. If there is no match, or
                                // userList is null, the raw trimmed login name is shown.
                                Tb_SysUser userModel = userList.Find(m => m.F_UserName == F_SaleUser);
                                if (userModel != null)
                                {
                                    dr["F_SaleUserName"] = userModel.F_CName;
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

                            //录入机构
                            Tb_SysOrgan F_SaleOrganIdModel = OrganList.Find(m => m.F_Id == Convert.ToInt32(dr["F_SaleOrganId"]));
                            // If the organ id is not found, the raw id is shown. F_SaleOrganId
                            // must convert to int for each list element tested.
                            if (F_SaleOrganIdModel != null)
                            {
                                dr["F_SaleOrganIdName"] = F_SaleOrganIdModel.F_Name;
                            }
                            else
                            {
                                dr["F_SaleOrganIdName"] = dr["F_SaleOrganId"].ToString();
                            }

                            //支付方法
                            if (!dr.IsNull("F_PaymentId"))
                            {
                                // The payment name is prefixed with the type label set earlier,
                                // which is empty unless the type code was 4.
                                Tb_SysBaseCode F_PaymentIdModel = F_PaymentIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_PaymentId"]));
                                if (F_PaymentIdModel != null)
                                {
                                    dr["F_PaymentIdName"] = F_TypeID_label + F_PaymentIdModel.F_Name;
                                }
                            }

                            if (!dr.IsNull("F_OtherSystemId"))
                            {
                                // The other-system name is written only for a non-null, matching
                                // code. Otherwise the column stays DBNull.
                                Tb_SysBaseCode F_OtherSystemIdModel = F_OtherSystemIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_OtherSystemId"]));
                                if (F_OtherSystemIdModel != null)
                                {
                                    dr["F_OtherSystemIdName"] = F_OtherSystemIdModel.F_Name;
                                }
                            }
                        }
                    }
                }
            }
            // Returns the decorated DataSet, or null when the gateway call failed.
            return ds;

            
        }
         #endregion


        #region 返回 DataSet

        /// <summary>
        /// 根据过程名返回结果集
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // Convenience overload: it discards the success flag and error code, so a failed call
            // is seen only as a null return.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq,out isSuccess,out msgCode);
        }

        /// <summary>
        /// 根据过程名返回结果集
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet outObj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_OrderApiTwolevel;
                messageObject.FunctionId = EnumFunctionId.GetDataSet;

                // FunctionId is fixed to GetDataSet. The storSeq string travels in FunctionIdCode
                // and selects what the server runs.
                messageObject.FunctionIdCode =  storSeq;
                messageObjectResult = GateWayClient.Services(messageObject);
                enumResult = messageObjectResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast throws InvalidCastException if BizObject is not a DataSet. The
                    // catch below reports that exception and rethrows it.
                    outObj = (DataSet)messageObjectResult.BizObject;
                }
                else
                {
                    msgCode = messageObjectResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The failure is reported with the storSeq value in the context text, then
                // rethrown. Callers therefore get the exception instead of the out values.
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderApiTwolevel",String.Format("Tb_OrderApiTwolevel_Engine.GetDataSet_{0}",storSeq));
                throw ex;
            }
            return outObj;
        }
        #endregion

        #region 查询全部
        /// <summary>
        /// 查询全部
        /// </summary>
        public static List<Tb_OrderApiTwolevel> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            // An empty RequestParameter with sequence 0 maps to the plain SelectAll function.
            int storSeq = 0;
            return SelectAll(parameter, storSeq,out isSuccess,out msgCode);
        }
        /// <summary>
        /// 查询全部
        /// </summary>
        public static List<Tb_OrderApiTwolevel> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq,out isSuccess,out msgCode);
        }
        /// <summary>
        /// 查询全部
        /// </summary>
        public static List<Tb_OrderApiTwolevel> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_OrderApiTwolevel> outObj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_OrderApiTwolevel;
                // storSeq values 0 to 9 map to SelectAll and SelectAll_1 to SelectAll_9. Any other
                // value matches no case, so FunctionId keeps whatever the new MessageObject holds.
                switch (storSeq)
                {
                    case 0:
                        messageObject.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                messageObjectResult = GateWayClient.Services(messageObject);
                enumResult = messageObjectResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast requires BizObject to be a List of Tb_OrderApiTwolevel. Any other
                    // type throws and goes through the catch.
                    outObj = (List<Tb_OrderApiTwolevel>)messageObjectResult.BizObject;
                }
                else
                {
                    msgCode = messageObjectResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderApiTwolevel",String.Format("Tb_OrderApiTwolevel_Engine.SelectAll_{0}",storSeq));
                throw ex;
            }
            return outObj;
        }
        #endregion

        #region 分页查询
        /// <summary>
        /// 分页查询
        /// </summary>
        public static List<Tb_OrderApiTwolevel> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex,pageSize,parameter,storSeq,out totalCount,out isSuccess,out msgCode);
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        public static List<Tb_OrderApiTwolevel> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount,out bool isSuccess,out string msgCode)
        {
            List<Tb_OrderApiTwolevel> outObj = null;
            // totalCount is set before the try so it is 0 on any non-Success result.
            totalCount = 0;
           try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_OrderApiTwolevel;
                // Page index and size are passed through unchanged. Their base and limits are
                // decided by the server.
                messageObject.PageIndex = pageIndex;
                messageObject.PageSize = pageSize;
                // Same 0 to 9 mapping as SelectAll, but to the SelectList functions.
                switch (storSeq)
                {
                    case 0:
                        messageObject.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        messageObject.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        messageObject.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        messageObject.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        messageObject.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        messageObject.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        messageObject.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        messageObject.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        messageObject.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        messageObject.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                messageObjectResult = GateWayClient.Services(messageObject);
                enumResult = messageObjectResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    outObj = (List<Tb_OrderApiTwolevel>)messageObjectResult.BizObject;
                    // The total row count comes from the result envelope, not from the size of the
                    // returned page.
                    totalCount = messageObjectResult.TotalCount;
                }
                else
                {
                    msgCode = messageObjectResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderApiTwolevel",String.Format("Tb_OrderApiTwolevel_Engine.SelectList_{0}",storSeq));
                throw ex;
            }
            return outObj;
        }
        #endregion

        #region 查询单条
        /// <summary>
        /// 查询单条
        /// </summary>
        public static Tb_OrderApiTwolevel GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id,out isSuccess, out msgCode);
        }
        /// <summary>
        /// 查询单条
        /// </summary>
        public static Tb_OrderApiTwolevel GetSingleObject(int f_Id,out bool isSuccess,out string msgCode)
        {
            Tb_OrderApiTwolevel outObj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // The id itself is the payload. No RequestParameter is used for a single fetch.
                messageObject.BizObject = f_Id;
                messageObject.ActionId = EnumActionId.Tb_OrderApiTwolevel;
                messageObject.FunctionId = EnumFunctionId.GetSingleObject;
                messageObjectResult = GateWayClient.Services(messageObject);
                enumResult = messageObjectResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    outObj = (Tb_OrderApiTwolevel)messageObjectResult.BizObject;
                }
                else
                {
                    msgCode = messageObjectResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderApiTwolevel",String.Format("Tb_OrderApiTwolevel_Engine.GetSingleObject({0})",f_Id));
                throw ex;
            }
            return outObj;
        }
        #endregion

        #region 新增
        /// <summary>
        /// 新增
        /// </summary>
        public static int Save(Tb_OrderApiTwolevel obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 新增
        /// </summary>
        public static int Save(Tb_OrderApiTwolevel obj,out bool isSuccess,out string msgCode)
        {
            int outObj = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_OrderApiTwolevel;
                messageObject.FunctionId = EnumFunctionId.Save;
                messageObjectResult = GateWayClient.Services(messageObject);
                enumResult = messageObjectResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing with (int) succeeds only if BizObject holds an int. Any other
                    // numeric type throws InvalidCastException.
                    outObj = (int)messageObjectResult.BizObject;
                }
                else
                {
                    msgCode = messageObjectResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderApiTwolevel", String.Format("Tb_OrderApiTwolevel_Engine.Save({0})",obj.F_Id));
                throw ex;
            }
            return outObj;
        }
        /// <summary>
        /// 保存List
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Unlike Save, the server's BizObject is returned as an untyped object. The caller
            // must know what functionIdCode produces.
            object outObj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_OrderApiTwolevel;
                messageObject.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode travels in FunctionIdCode and selects the server-side save
                // variant for the list.
                messageObject.FunctionIdCode = functionIdCode;
                messageObjectResult = GateWayClient.Services(messageObject);
                enumResult = messageObjectResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    outObj = messageObjectResult.BizObject;
                }
                else
                {
                    msgCode = messageObjectResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // This method reports failures under the "Tb_Order" module label, while the other
                // methods here use "Tb_OrderApiTwolevel".
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", String.Format("Tb_OrderApiTwolevel_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw ex;
            }
            return outObj;
        }
        #endregion

        #region 删除数据 (//多个请使用拼接的方式 delete from XXX where ID in (1,2,3,4,5) )
        /// <summary>
        /// 删除数据 (//多个请使用拼接的方式 delete from XXX where ID in (1,2,3,4,5))
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 删除数据 (//多个请使用拼接的方式 delete from XXX where ID in (1,2,3,4,5))
        /// </summary>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int outObj = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // The id string is sent unchanged as the payload. Several ids go in one
                // comma-joined string, as the summary describes.
                messageObject.BizObject = strId;
                messageObject.ActionId = EnumActionId.Tb_OrderApiTwolevel;
                messageObject.FunctionId = EnumFunctionId.Delete;
                messageObjectResult = GateWayClient.Services(messageObject);
                enumResult = messageObjectResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    outObj = (int)messageObjectResult.BizObject;
                }
                else
                {
                    msgCode = messageObjectResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderApiTwolevel", String.Format("Tb_OrderApiTwolevel_Engine.Delete({0})", strId));
                throw ex;
            }
            return outObj;
        }
        /// <summary>
        /// An int id is turned into its decimal string, for example 5 becomes "5". The call then
        /// goes through the string overload.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }
        public static int Delete(int f_Id,out bool isSuccess,out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion

        #region 更新状态， 根据过程名执行更新
        /// <summary>
        /// 更新状态， 根据过程名执行更新
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq,out isSuccess, out msgCode);
        }
        /// <summary>
        /// 更新状态， 根据过程名执行更新
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int outObj = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_OrderApiTwolevel;
                messageObject.FunctionId = EnumFunctionId.Update;
                // Update sends FunctionId Update with storSeq in FunctionIdCode, the same pattern
                // GetDataSet uses.
                messageObject.FunctionIdCode = storSeq;
                messageObjectResult = GateWayClient.Services(messageObject);
                enumResult = messageObjectResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The result must be a boxed int, or the unboxing cast throws.
                    outObj = (int)messageObjectResult.BizObject;
                }
                else
                {
                    msgCode = messageObjectResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderApiTwolevel", String.Format("Tb_OrderApiTwolevel_Engine.Update_{0}",storSeq));
                throw ex;
            }
            return outObj;
        }
        #endregion

        /// <summary>
        /// 返回List<Tb_OrderApiTwolevel>
        /// </summary>
        public static List<Tb_OrderApiTwolevel> GetListFromDataTable(DataTable dt)
        {
            // An empty table gives an empty list. A null table, or a row the model constructor
            // rejects, throws. The exception is reported and rethrown, and any rows already built
            // are discarded.
            List<Tb_OrderApiTwolevel> modelList = new List<Tb_OrderApiTwolevel>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row is passed to the Tb_OrderApiTwolevel constructor, which reads the
                    // row's columns, and added in table order.
                    Tb_OrderApiTwolevel model = new Tb_OrderApiTwolevel(dr);
                    modelList.Add(model);
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderApiTwolevel", "Tb_OrderApiTwolevel_Engine.GetListFromDataTable()");
                throw ex;
            }
            return modelList;
        }
        #endregion
    }
}
