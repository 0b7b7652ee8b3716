/*
 * Client-side wrappers for order-update records that reach the server only through
 * GateWayClient.Services. Each request method fills a MessageObject with the Tb_OrderUpdate
 * action, a function id and a payload, sends it, and returns BizObject on success or puts
 * Error_Code into an out message on failure. The overloads without out parameters throw away the
 * success flag and message, so their callers see only null or 0 when a request fails.
 * GetDataSet_SaleList builds on GetDataSet: it adds display columns to the first table, reads
 * totals from the second, and fills names from lookup lists passed in by the caller and from the
 * play, policy and price tables in the same DataSet. Every request method reports an exception
 * through ExceptionUtil.SendExptionEmail and then rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Global.Common.Model;
using Order.Model;
using System.Data;
using Ticket.ExceptionUtil;
using Ticket.GateWayClient;
using Ticket.Model;

namespace Order.Client.Engine
{
    /// <summary>
    /// Tb_OrderUpdate,修改记录引用类
    /// 操作模型实体 Tb_OrderUpdate
    /// </summary>
    public class Tb_OrderUpdate_Engine
    {

        
        /// <summary>
        /// 获取订单修改记录销售列表，并填充显示名称
        /// </summary>
        public static DataSet GetDataSet_SaleList(RequestParameter parameter, string storSeq, out int recordCount, out bool isSuccess, out string outMsg, out int F_TotalCount, out decimal F_TotalSaleMoney,
            List<Ticket.Model.Tb_SysBaseCode> F_TypeIDList, List<Ticket.Model.Tb_SysBaseCode> F_StateIdList, List<Ticket.Model.Tb_SysBaseCode> F_ExpressIdList, List<Ticket.Model.Tb_SysBaseCode> F_CardTypeList,
            List<Ticket.Model.Tb_SysBaseCode> F_ClinetLevelIdList, List<Ticket.Model.Tb_SysBaseCode> F_PaymentIdList, List<Ticket.Model.Tb_SysBaseCode> F_OtherSystemIdList, List<Ticket.Model.Tb_SysOrgan> OrganList, List<Ticket.Model.Tb_SysUser> userList,
            List<Ticket.Model.Tb_SysBaseCode> F_SaleStateIdList, List<Ticket.Model.Tb_SysBaseCode> F_InvoiceStateIdList, List<Ticket.Model.Tb_SysBaseCode> F_UpdateStatuIdList, List<Ticket.Model.Tb_SysBaseCode> F_SmsStatuIdList)
        {
            // The totals start at zero so the caller reads zeros when the request fails or the
            // result has no records. recordCount is set only after a successful request, and the
            // two totals only when recordCount is above zero.
            recordCount = 0;
            F_TotalCount=0;
            F_TotalSaleMoney=0;
            // On failure ds is null, isSuccess is false and outMsg holds GetDataSet's message. The
            // method then returns that null DataSet without touching any table.
            DataSet ds = GetDataSet(parameter, storSeq, out isSuccess, out outMsg);
            if (isSuccess)
            {
                // These display columns are added before any row is filled. If the result already
                // has a column with one of these names, Add throws DuplicateNameException. With
                // MaxLength 30, a longer name written into the column later makes the assignment
                // throw ArgumentException.
                DataColumn F_TypeIDNameColumn = ds.Tables[0].Columns.Add("F_TypeIDName", typeof(string)); F_TypeIDNameColumn.MaxLength = 30;
                DataColumn F_StateIdName = ds.Tables[0].Columns.Add("F_StateIdName", typeof(string)); F_StateIdName.MaxLength = 30;
                // The policy name column allows 60 characters, twice the limit of the other name
                // columns, because the fallback and combined-policy labels below are also written
                // into it.
                DataColumn F_SalePolicyIdName = ds.Tables[0].Columns.Add("F_SalePolicyIdName", typeof(string)); F_SalePolicyIdName.MaxLength = 60;
                DataColumn F_ExpressIdName = ds.Tables[0].Columns.Add("F_ExpressIdName", typeof(string)); F_ExpressIdName.MaxLength = 30;
                DataColumn F_CardTypeName = ds.Tables[0].Columns.Add("F_CardTypeName", typeof(string)); F_CardTypeName.MaxLength = 30;
                DataColumn F_ClinetLevelIdName = ds.Tables[0].Columns.Add("F_ClinetLevelIdName", typeof(string)); F_ClinetLevelIdName.MaxLength = 30;
                DataColumn F_SaleOrganIdName = ds.Tables[0].Columns.Add("F_SaleOrganIdName", typeof(string)); F_SaleOrganIdName.MaxLength = 30;
                DataColumn F_SaleUserName = ds.Tables[0].Columns.Add("F_SaleUserName", typeof(string)); F_SaleUserName.MaxLength = 30;
                DataColumn F_PrintUserNameColumn = ds.Tables[0].Columns.Add("F_PrintUserName", typeof(string)); F_PrintUserNameColumn.MaxLength = 30;
                // PrintDate is a string column. It receives the text of F_PrintDate when print
                // information is shown, and an empty string otherwise.
                DataColumn PrintDateColumn = ds.Tables[0].Columns.Add("PrintDate", typeof(string)); PrintDateColumn.MaxLength = 30;
                DataColumn F_CancelUserNameColumn = ds.Tables[0].Columns.Add("F_CancelUserName", typeof(string)); F_CancelUserNameColumn.MaxLength = 30;
                DataColumn CancelDateColumn = ds.Tables[0].Columns.Add("CancelDate", typeof(string)); CancelDateColumn.MaxLength = 30;
                DataColumn F_PaymentIdName = ds.Tables[0].Columns.Add("F_PaymentIdName", typeof(string)); F_PaymentIdName.MaxLength = 30;
                DataColumn F_OtherSystemIdName = ds.Tables[0].Columns.Add("F_OtherSystemIdName", typeof(string)); F_OtherSystemIdName.MaxLength = 30;
                DataColumn F_InvoiceStateIdName = ds.Tables[0].Columns.Add("F_InvoiceStateIdName", typeof(string)); F_InvoiceStateIdName.MaxLength = 30;
                DataColumn SnatchTicketName = ds.Tables[0].Columns.Add("SnatchTicketName", typeof(string)); SnatchTicketName.MaxLength = 30;
                DataColumn uF_UpdateStatuIdName = ds.Tables[0].Columns.Add("uF_UpdateStatuIdName", typeof(string)); uF_UpdateStatuIdName.MaxLength = 30;
                DataColumn uF_SmsStatuIdName = ds.Tables[0].Columns.Add("uF_SmsStatuIdName", typeof(string)); uF_SmsStatuIdName.MaxLength = 30;
                DataColumn uF_IsNeedPayName = ds.Tables[0].Columns.Add("uF_IsNeedPayName", typeof(string)); uF_IsNeedPayName.MaxLength = 30;

                // The two price columns are decimal with no length limit. Each row gets a price
                // looked up in the play price table, or DBNull when there is no match.
                DataColumn uF_PriceIdMoney = new DataColumn();
                uF_PriceIdMoney.DataType = System.Type.GetType("System.Decimal");
                uF_PriceIdMoney.ColumnName = "uF_PriceIdMoney";
                ds.Tables[0].Columns.Add(uF_PriceIdMoney);
                DataColumn uF_UpdatePriceIdMoney = new DataColumn();
                uF_UpdatePriceIdMoney.DataType = System.Type.GetType("System.Decimal");
                uF_UpdatePriceIdMoney.ColumnName = "uF_UpdatePriceIdMoney";
                ds.Tables[0].Columns.Add(uF_UpdatePriceIdMoney);

                DataColumn F_ArrearMoney = new DataColumn();
                F_ArrearMoney.DataType = System.Type.GetType("System.Decimal");
                F_ArrearMoney.ColumnName = "F_ArrearMoney";
                // This is an expression column, so DataTable computes it from the row instead of
                // storing it. For example, F_TotalSaleMoney 500 and F_PrepaidMoney 200 read as
                // 300. Both source columns must already exist in table 0 when the column is added,
                // or Add throws.
                F_ArrearMoney.Expression = "F_TotalSaleMoney - F_PrepaidMoney ";
                ds.Tables[0].Columns.Add(F_ArrearMoney);


                DataColumn PayMoney = new DataColumn();
                PayMoney.DataType = System.Type.GetType("System.Decimal");
                PayMoney.ColumnName = "PayMoney";
                // Also computed per row. For example, F_PrepaidMoney 200 and F_VoucherMoney 50
                // give PayMoney 150. A DBNull in either source makes the result DBNull.
                PayMoney.Expression = "F_PrepaidMoney - F_VoucherMoney";
                ds.Tables[0].Columns.Add(PayMoney);

                // These four columns hold the names of the organ and user that edited or cancelled
                // the update record. The raw ids stay in the uF_EditOrganId, uF_EditUser,
                // uF_CancelOrganId and uF_CancelUser columns.
                DataColumn uF_EditOrganIdName = ds.Tables[0].Columns.Add("uF_EditOrganIdName", typeof(string)); uF_EditOrganIdName.MaxLength = 30;
                DataColumn uF_EditUserName = ds.Tables[0].Columns.Add("uF_EditUserName", typeof(string)); uF_EditUserName.MaxLength = 30;
                DataColumn uF_CancelOrganIdName = ds.Tables[0].Columns.Add("uF_CancelOrganIdName", typeof(string)); uF_CancelOrganIdName.MaxLength = 30;
                DataColumn uF_CancelUserName = ds.Tables[0].Columns.Add("uF_CancelUserName", typeof(string)); uF_CancelUserName.MaxLength = 30;

                if (isSuccess)
                {
                    // Table 1 is a summary table, and its first row must exist. Cell 0 is the
                    // record count, and Convert.ToInt32 throws if that cell is DBNull.
                    recordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                    // The later summary cells are optional and are read only when their column
                    // exists. With four columns the row gives, in order: record count, message,
                    // total count and total sale money. With one column only recordCount is set.
                    if (ds.Tables[1].Columns.Count > 1)
                        outMsg = ds.Tables[1].Rows[0][1].ToString();
                    // With zero records the whole per-row fill is skipped. The added name columns
                    // then stay DBNull, and only the expression columns have values.
                    if (recordCount > 0)
                    {
                        if (ds.Tables[1].Columns.Count > 2)
                            F_TotalCount = Convert.ToInt32(ds.Tables[1].Rows[0][2]);

                        if (ds.Tables[1].Columns.Count > 3)
                            F_TotalSaleMoney = Convert.ToDecimal(ds.Tables[1].Rows[0][3]);

                        // These projections are lazy. Every FirstOrDefault below enumerates the
                        // table again and converts its cells again, so a bad cell first throws
                        // during a row's lookup. The three named tables must exist, because a
                        // missing name makes Tables[...] return null and AsEnumerable throws on
                        // null.
                        var prjInfo = ds.Tables["Tb_PrjPlay"].AsEnumerable().Select(p => new { F_Id = Convert.ToInt32(p["F_Id"]), F_IsNoSeat = Convert.ToBoolean(p["F_IsNoSeat"]), F_PerformDate = Convert.ToDateTime(p["F_PerformDate"]), F_PrjName = p["F_PrjName"].ToString() });
                        var policyinfo = ds.Tables["Tb_PrjPlaySalePolicy"].AsEnumerable().Select(ploicy => new { F_PrjPlayId = Convert.ToInt32(ploicy["F_PrjPlayId"]), F_CodeId = Convert.ToInt32(ploicy["F_CodeId"]), F_Name = ploicy["F_Name"].ToString() });
                        var priceinfo = ds.Tables["Tb_PrjPlayPrice"].AsEnumerable().Select(price => new { F_PrjPlayId = Convert.ToInt32(price["F_PrjPlayId"]), F_PriceGradeId = Convert.ToInt32(price["F_PriceGradeId"]), F_Price = Convert.ToDecimal(price["F_Price"]) });


                        // Each row is filled in place. The order of the steps matters only in that
                        // the local online label set from the type code is used later as a prefix
                        // for the payment name.
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            #region 列表状态
                            // The type code is converted with Convert.ToByte, so a value above 255
                            // throws OverflowException. An unknown code leaves the raw id text as
                            // the display name.
                            Tb_SysBaseCode typeMode = F_TypeIDList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_TypeID"]));
                            // This local is separate from the F_TypeIDName column. It stays empty
                            // unless the type code is 4, in which case it holds the online label
                            // that is later put in front of the payment method name.
                            string F_TypeIDName="";
                            if (typeMode != null)
                            {
                                dr["F_TypeIDName"] = typeMode.F_Name;
                                if (typeMode.F_CodeId == 4)//线上标识
                                    F_TypeIDName = "线上";
                            }
                            else
                            {
                                dr["F_TypeIDName"] = dr["F_TypeID"].ToString();
                            }
                            byte F_StateId=Convert.ToByte(dr["F_StateId"]);
                            string zdbs="";
                            Tb_SysBaseCode stateMode = F_StateIdList.Find(m => m.F_CodeId == F_StateId);
                            if (stateMode != null)
                            {
                                // A state code not found in F_StateIdList falls back to the raw
                                // numeric code as text.
                                dr["F_StateIdName"] = stateMode.F_Name + zdbs;
                            }
                            else
                            {
                                dr["F_StateIdName"] = dr["F_StateId"].ToString() + zdbs;
                            }
                            // Both user names are trimmed, so padded database values still compare
                            // equal in the default branch and still match F_UserName in userList.
                            string F_SaleUser = dr["F_SaleUser"].ToString().Trim();
                            string F_PrintUser = dr["F_PrintUser"].ToString().Trim();

                            string F_PrintUserName = "";
                            bool showPrint = false;//是否需要显示取票信息
                            bool showCancel = false;//是否需要显示作废信息
                            // The state code decides whether the print user and print date appear.
                            // States 1 and 3 always show them. Other codes not listed show them
                            // only when the seller and the print user differ.
                            switch (F_StateId)
                            {
                                case 1://散客待兑票
                                case 3://定金待兑票
                                    showPrint = true;
                                    break;
                                case 4://已退票
                                case 5://已出票
                                case 6://已作废
                                    showCancel = true;
                                    break;
                                case 20://免费票券(未取票)
                                    // Convert.ToDateTime throws on DBNull, so rows in states 20
                                    // and 25 must carry F_BookEndDate. The date is compared with
                                    // local DateTime.Now.
                                    DateTime endDate= Convert.ToDateTime(dr["F_BookEndDate"]);
                                    if (endDate < DateTime.Now)
                                    {
                                        zdbs = "(已过期)";
                                    }
                                    break;
                                case 25://预约票(未取票)
                                    DateTime endDate2 = Convert.ToDateTime(dr["F_BookEndDate"]);
                                    if (endDate2 < DateTime.Now)
                                    {
                                        zdbs = "(已过期)";
                                    }
                                    break;
                                default:
                                    // For example, seller "a" and print user "b" means the ticket
                                    // was printed at another window, so the print details are
                                    // shown. When the two names are the same, the print details
                                    // stay blank.
                                    if (F_SaleUser != F_PrintUser)//如果销售人员和取票用户不相同表示在其他窗口兑票
                                        showPrint = true;
                                    break;
                            }
                            // When print information is hidden, both the print user name and the
                            // date are written as empty strings, not left as DBNull.
                            string PrintDate = "";
                            if (showPrint)
                            {
                                // The print user is looked up by login name. If the user is not in
                                // userList, the name stays empty, but the print date is still
                                // shown.
                                Tb_SysUser userP1 = userList.Find(m => m.F_UserName == F_PrintUser);
                                if (userP1 != null)
                                {
                                    F_PrintUserName = userP1.F_CName;
                                }
                                PrintDate = dr["F_PrintDate"].ToString();
                            }
                            dr["F_PrintUserName"] = F_PrintUserName;
                            dr["PrintDate"] = PrintDate;//销售单的兑票时间

                            string F_CancelUserName = "";
                            string CancelDate = "";
                            int F_Id = Convert.ToInt32(dr["F_Id"]);


                            #endregion

                            // The raw organ id is written first as a fallback, and the organ's
                            // name replaces it when OrganList has a matching F_Id.
                            dr["uF_EditOrganIdName"] = dr["uF_EditOrganId"].ToString();
                            Tb_SysOrgan organModel = OrganList.Find(m => m.F_Id == Convert.ToInt32(dr["uF_EditOrganId"]));
                            if (organModel != null)
                            {
                                dr["uF_EditOrganIdName"] =  organModel.F_Name;
                            }

                            dr["uF_EditUserName"] = dr["uF_EditUser"].ToString();
                            // The editor is matched on login name. An unknown login stays visible
                            // as the raw value written just above.
                            Tb_SysUser usermodel = userList.Find(m => m.F_UserName == dr["uF_EditUser"].ToString());
                            if (usermodel != null)
                            {
                                dr["uF_EditUserName"] = usermodel.F_CName;
                            }

                            // Unlike the editing organ, the cancelling organ defaults to an empty
                            // string, so an unmatched id shows as blank and not as its number.
                            dr["uF_CancelOrganIdName"] = "";
                            Tb_SysOrgan organModel2 = OrganList.Find(m => m.F_Id == Convert.ToInt32(dr["uF_CancelOrganId"]));
                            if (organModel2 != null)
                            {
                                dr["uF_CancelOrganIdName"] = organModel2.F_Name;
                            }

                            // Same fallback pattern as the editor: the raw login name stays unless
                            // userList has a matching F_UserName.
                            dr["uF_CancelUserName"] = dr["uF_CancelUser"].ToString();
                            Tb_SysUser usermodel2 = userList.Find(m => m.F_UserName == dr["uF_CancelUser"].ToString());
                            if (usermodel2 != null)
                            {
                                dr["uF_CancelUserName"] = usermodel2.F_CName;
                            }

                            // An unknown invoice state shows its numeric code.
                            Tb_SysBaseCode F_InvoiceStateIdModel = F_InvoiceStateIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_InvoiceStateId"]));
                            if (F_InvoiceStateIdModel != null)
                            {
                                dr["F_InvoiceStateIdName"] = F_InvoiceStateIdModel.F_Name;
                            }
                            else
                            {
                                dr["F_InvoiceStateIdName"] = dr["F_InvoiceStateId"].ToString();
                            }

                            // The sale state code fills the SnatchTicketName column, which is left
                            // blank when the code is not in F_SaleStateIdList.
                            Tb_SysBaseCode SnatchTicketModel = F_SaleStateIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_SaleStateId"]));
                            if (SnatchTicketModel != null)
                            {
                                dr["SnatchTicketName"] = SnatchTicketModel.F_Name;
                            }
                            else
                            {
                                dr["SnatchTicketName"] = "";
                            }

                            // The update status and SMS status below both fall back to an empty
                            // string when the code is not found in their lists.
                            Tb_SysBaseCode uF_UpdateStatuIdModel = F_UpdateStatuIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["uF_UpdateStatuId"]));
                            if (uF_UpdateStatuIdModel != null)
                            {
                                dr["uF_UpdateStatuIdName"] = uF_UpdateStatuIdModel.F_Name;
                            }
                            else
                            {
                                dr["uF_UpdateStatuIdName"] = "";
                            }

                            Tb_SysBaseCode uF_SmsStatuIdModel = F_SmsStatuIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["uF_SmsStatuId"]));
                            if (uF_SmsStatuIdModel != null)
                            {
                                dr["uF_SmsStatuIdName"] = uF_SmsStatuIdModel.F_Name;
                            }
                            else
                            {
                                dr["uF_SmsStatuIdName"] = "";
                            }

                            #region 赋值场次信息


                            // The play is matched on F_PrjPlayId. For play 17 with a seat map, the
                            // result is the play name, then the perform time in "[yyyy-MM-dd
                            // HH:mm]" form, then "[ID:17]". For a no-seat play it is just the name
                            // followed by "[ID:17]".
                            var prjmodel = prjInfo.FirstOrDefault(p => p.F_Id ==Convert.ToInt32(dr["F_PrjPlayId"]));
                            if (prjmodel != null)
                            {
                                bool isNoSeat = prjmodel.F_IsNoSeat;
                                string timeFormat = "";
                                // Only plays with seats get the bracketed perform time. No-seat
                                // plays leave timeFormat empty.
                                if (!isNoSeat)
                                {
                                    timeFormat = prjmodel.F_PerformDate.ToString("[yyyy-MM-dd HH:mm]");
                                }
                                // F_PrjName and F_IsNoSeat are not added above, so the stored
                                // procedure result must already include these columns in table 0.
                                dr["F_PrjName"] = prjmodel.F_PrjName + timeFormat + "[ID:" + Convert.ToInt32(dr["F_PrjPlayId"]) + "]";
                                dr["F_IsNoSeat"] = isNoSeat;
                            }
                            else
                            {
                                // A row whose play is missing from Tb_PrjPlay gets an empty name
                                // and is marked as no-seat.
                                dr["F_PrjName"] = "";
                                dr["F_IsNoSeat"] = true;
                            }
                            #endregion 
                            #region 赋值差额收款状态
                            // Any positive uF_IsNeedPay reads as the yes label. Zero or a negative
                            // value reads as no.
                            if(Convert.ToInt32(dr["uF_IsNeedPay"])>0)
                            {
                                dr["uF_IsNeedPayName"] = "是";
                            }
                            else
                            {
                                dr["uF_IsNeedPayName"] = "否";
                            }
                            #endregion
                            #region  赋值销售政策信息
                            Int32 F_SalePolicyId = Convert.ToInt32(dr["F_SalePolicyId"]);
                            // Policy id 0 has no entry in the policy table and is always shown
                            // with the fixed combined-policy label.
                            if (F_SalePolicyId == 0)
                            {
                                dr["F_SalePolicyIdName"] = "组合销售政策";
                            }
                            else
                            {
                                try
                                {
                                    // The policy is matched on both play id and code id. If no
                                    // policy matches, FirstOrDefault returns null and reading
                                    // F_Name throws. The catch turns that, or any conversion error
                                    // in the lookup, into the deleted-policy label.
                                    var policymodel = policyinfo.FirstOrDefault(m => m.F_PrjPlayId == Convert.ToInt32(dr["F_PrjPlayId"]) && m.F_CodeId == F_SalePolicyId);
                                    dr["F_SalePolicyIdName"] = policymodel.F_Name;
                                }
                                catch
                                {
                                    dr["F_SalePolicyIdName"] = "销售政策被删除";
                                }

                            }

                            #endregion 
                            #region  赋值订购单销售金额
                            // The original price grade is resolved against the row's own play.
                            // When no grade matches, the null result throws and the catch stores
                            // DBNull.
                            Int32 uF_PriceId = Convert.ToInt32(dr["uF_PriceId"]);
                            try
                            {
                                var priceModel = priceinfo.FirstOrDefault(m => m.F_PrjPlayId == Convert.ToInt32(dr["F_PrjPlayId"]) && m.F_PriceGradeId == uF_PriceId);
                                dr["uF_PriceIdMoney"] = priceModel.F_Price;
                            }
                            catch
                            {
                                dr["uF_PriceIdMoney"] = DBNull.Value;
                            }
                            #endregion 
                            #region  赋值修改后订购单销售金额
                            // The updated grade is resolved against the same play as the original
                            // grade, so both price columns come from one price list. A missing
                            // grade again gives DBNull.
                            Int32 uF_UpdatePriceId = Convert.ToInt32(dr["uF_UpdatePriceId"]);
                            try
                            {
                                var priceModel = priceinfo.FirstOrDefault(m => m.F_PrjPlayId == Convert.ToInt32(dr["F_PrjPlayId"]) && m.F_PriceGradeId == uF_UpdatePriceId);
                                dr["uF_UpdatePriceIdMoney"] = priceModel.F_Price;
                            }
                            catch
                            {
                                dr["uF_UpdatePriceIdMoney"] = DBNull.Value;
                            }
                            #endregion 
                            #region  赋值快递方式
                            // An unknown express code shows as blank, not as its number.
                            Tb_SysBaseCode F_ExpressIdModel = F_ExpressIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_ExpressId"]));
                            if (F_ExpressIdModel != null)
                            {
                                dr["F_ExpressIdName"] = F_ExpressIdModel.F_Name;
                            }
                            else
                            {
                                dr["F_ExpressIdName"] = "";
                            }
                            #endregion 
                            #region  赋值证件类型
                            // When F_CardType is null the lookup is skipped, and F_CardTypeName
                            // stays DBNull. An unmatched code also leaves it DBNull.
                            if (dr.IsNull("F_CardType") == false)
                            {
                                Tb_SysBaseCode F_CardTypeModel = F_CardTypeList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_CardType"]));
                                if (F_CardTypeModel != null)
                                {
                                    dr["F_CardTypeName"] = F_CardTypeModel.F_Name;
                                }
                            }

                            #endregion 
                            #region  赋值单位客户等级
                            if (dr.IsNull("F_ClinetLevelId") == false)
                            {
                                // The client level is matched on the string F_CodeMark, not on the
                                // numeric F_CodeId like the other base codes. An unmatched level
                                // leaves the column DBNull.
                                Tb_SysBaseCode F_ClinetLevelIdModel = F_ClinetLevelIdList.Find(m => m.F_CodeMark == dr["F_ClinetLevelId"].ToString());
                                if (F_ClinetLevelIdModel != null)
                                {
                                    dr["F_ClinetLevelIdName"] = F_ClinetLevelIdModel.F_Name;
                                }
                            }

                            #endregion 
                            #region  赋值销售人员
                            // When userList is null, or the seller is not in it, the seller column
                            // shows the trimmed login name.
                            if (userList != null)
                            {

                                Tb_SysUser F_SaleUserModel = userList.Find(m => m.F_UserName == F_SaleUser);
                                if (F_SaleUserModel != null)
                                {
                                    dr["F_SaleUserName"] = F_SaleUserModel.F_CName;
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
                            #region  赋值销售机构
                            // The sale organ falls back to its raw id when OrganList has no
                            // matching F_Id.
                            Tb_SysOrgan F_SaleOrganIdModel = OrganList.Find(m => m.F_Id == Convert.ToInt32(dr["F_SaleOrganId"]));
                            if (F_SaleOrganIdModel != null)
                            {
                                dr["F_SaleOrganIdName"] = F_SaleOrganIdModel.F_Name;
                            }
                            else
                            {
                                dr["F_SaleOrganIdName"] = dr["F_SaleOrganId"].ToString();
                            }
                            #endregion 
                            #region  赋值结算方式
                            if (dr.IsNull("F_PaymentId") == false)
                            {
                                Tb_SysBaseCode F_PaymentIdModel = F_PaymentIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_PaymentId"]));
                                if (F_PaymentIdModel != null)
                                {
                                    // The payment name gets the online label in front when the
                                    // type code was 4. Otherwise the prefix is empty. For example,
                                    // a type-4 row with payment name "X" shows the online label
                                    // followed by "X".
                                    dr["F_PaymentIdName"] = F_TypeIDName + F_PaymentIdModel.F_Name;
                                }
                            }

                            #endregion 
                            #region  赋值其他系统
                            // A null or unknown other-system code leaves F_OtherSystemIdName as
                            // DBNull.
                            if (dr.IsNull("F_OtherSystemId") == false)
                            {
                                Tb_SysBaseCode F_OtherSystemIdModel = F_OtherSystemIdList.Find(m => m.F_CodeId == Convert.ToByte(dr["F_OtherSystemId"]));
                                if (F_OtherSystemIdModel != null)
                                {
                                    dr["F_OtherSystemIdName"] = F_OtherSystemIdModel.F_Name;
                                }
                            }
                            #endregion 
                        }
                    }
                }
            }
            // This is the same DataSet instance that GetDataSet returned, now with its table 0
            // filled in. It is null when the request failed.
            return ds;
        }

        /// <summary>
        /// This convenience overload discards the success flag and message, so a failed request
        /// shows only as a null return.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string outMsg = "";
                return GetDataSet(parameter, storSeq, out isSuccess, out outMsg);
        }

        /// <summary>
        /// 返回开放的储存过程的DataSet
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // ds stays null on every path except Success.
            DataSet ds = null;
            try
            {
                // The out parameters are assigned first inside the try. The catch always rethrows
                // and never returns, so the out values are always set on any normal return.
                isSuccess = false;
                msgCode = "";
                MessageObject msgReq = new MessageObject();
                MessageObject msgRsp = new MessageObject();
                // The status starts as None, so any path that does not reach a
                // result reads as failure.
                EnumRequestResult result = EnumRequestResult.None;
                msgReq.BizObject = parameter;
                // storSeq is sent as the FunctionIdCode string that chooses the server-side query.
                // ReadDB sends the request to the read data source.
                msgReq.ActionId = EnumActionId.Tb_OrderUpdate;
                msgReq.FunctionId = EnumFunctionId.GetDataSet;
                msgReq.FunctionIdCode = storSeq;
                msgReq.DbSourceType = EnumDbSourceType.ReadDB;
                // This is a synchronous round trip. Any exception from it goes to the catch below,
                // where it is reported and rethrown.
                msgRsp = GateWayClient.Services(msgReq);
                result = msgRsp.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The response payload is cast directly. If it is not a DataSet, the cast
                    // throws InvalidCastException, which is reported and rethrown.
                    ds = (DataSet)msgRsp.BizObject;
                }
                else if (result == EnumRequestResult.ConnectionFail)
                {
                    // A failed connection gets a fixed network message instead of the server's error
                    // code.
                    msgCode = "链接服务器失败，请检查网络。";
                }
                else
                {
                    // For a failure other than a connection failure, the server's error code is
                    // passed on. A blank code is replaced with a generic server-request message,
                    // so the caller always gets some text.
                    msgCode = msgRsp.Error_Code;
                    if (msgCode.Trim().Length == 0) msgCode = "请求服务器异常，请检查网络。";
                }
            }
            catch (Exception e)
            {
                // The report key includes the query code. For example, storSeq "3" is reported as
                // "Tb_OrderUpdate_Engine.GetDataSet_3".
                ExceptionUtil.SendExptionEmail(e, "Tb_OrderUpdate", string.Format("Tb_OrderUpdate_Engine.GetDataSet_{0}", storSeq));
                throw e;
            }       
            return ds;
        }


        /// <summary>
        /// SelectAll
        /// </summary>
        public static List<Tb_OrderUpdate> SelectAll()
        {
            bool isSuccess = false;
            string outMsg = "";
                // This overload sends an empty RequestParameter and uses sequence 0, which means
                // the plain SelectAll function.
                return SelectAll(new RequestParameter(), 0, out isSuccess, out outMsg);
        }
        /// <summary>
        /// SelectAll
        /// </summary>
        public static List<Tb_OrderUpdate> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string outMsg = "";
                return SelectAll(parameter, storSeq, out isSuccess, out outMsg);
        }

        /// <summary>
        /// 返回指定储存过程的订单修改记录列表
        /// </summary>
        public static List<Tb_OrderUpdate> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_OrderUpdate> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgReq = new MessageObject();
                MessageObject msgRsp = new MessageObject();

                EnumRequestResult result = EnumRequestResult.None;
                msgReq.BizObject = parameter;
                msgReq.ActionId = EnumActionId.Tb_OrderUpdate;
                // Sequence numbers 0 to 9 map to the matching SelectAll function id. Any other
                // number leaves FunctionId as it was in the new MessageObject.
                switch (storSeq)
                {
                    case 0: msgReq.FunctionId = EnumFunctionId.SelectAll; break;
                    case 1: msgReq.FunctionId = EnumFunctionId.SelectAll_1; break;
                    case 2: msgReq.FunctionId = EnumFunctionId.SelectAll_2; break;
                    case 3: msgReq.FunctionId = EnumFunctionId.SelectAll_3; break;
                    case 4: msgReq.FunctionId = EnumFunctionId.SelectAll_4; break;
                    case 5: msgReq.FunctionId = EnumFunctionId.SelectAll_5; break;
                    case 6: msgReq.FunctionId = EnumFunctionId.SelectAll_6; break;
                    case 7: msgReq.FunctionId = EnumFunctionId.SelectAll_7; break;
                    case 8: msgReq.FunctionId = EnumFunctionId.SelectAll_8; break;
                    case 9: msgReq.FunctionId = EnumFunctionId.SelectAll_9; break;
                }
                msgRsp = GateWayClient.Services(msgReq);
                result = msgRsp.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload is cast to List<Tb_OrderUpdate>, and a different type throws
                    // InvalidCastException.
                    list = (List<Tb_OrderUpdate>)msgRsp.BizObject;
                }
                else
                {
                    // Unlike GetDataSet, a connection failure here is not treated separately. The
                    // message is Error_Code as returned, with no fallback text when it is blank.
                    msgCode = msgRsp.Error_Code;
                }
            }
            catch (Exception e)
            {
                ExceptionUtil.SendExptionEmail(e, "Tb_OrderUpdate", string.Format("Tb_OrderUpdate_Engine.SelectAll_{0}", storSeq));
                throw e;
            }
            return list;
        }

        /// <summary>
        /// 查询订单修改记录列表
        /// </summary>
        public static List<Tb_OrderUpdate> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string outMsg = "";
                // totalCount is still returned, but the success flag and message are dropped.
                return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out outMsg);
        }

        /// <summary>
        /// 查询订单修改记录列表
        /// </summary>
        public static List<Tb_OrderUpdate> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_OrderUpdate> list = null;
            // totalCount is set before the try so it is definitely assigned on every path that
            // returns.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgReq = new MessageObject();
                MessageObject msgRsp = new MessageObject();

                EnumRequestResult result = EnumRequestResult.None;
                msgReq.BizObject = parameter;
                msgReq.ActionId = EnumActionId.Tb_OrderUpdate;
                // The page index and size are passed through without checks. How they are
                // interpreted, including their base and limits, is decided on the server side.
                msgReq.PageIndex = pageIndex;
                msgReq.PageSize = pageSize;
                // Same 0 to 9 mapping as SelectAll, but to the SelectList function ids. Other
                // values leave FunctionId unassigned.
                switch (storSeq)
                {
                    case 0: msgReq.FunctionId = EnumFunctionId.SelectList; break;
                    case 1: msgReq.FunctionId = EnumFunctionId.SelectList_1; break;
                    case 2: msgReq.FunctionId = EnumFunctionId.SelectList_2; break;
                    case 3: msgReq.FunctionId = EnumFunctionId.SelectList_3; break;
                    case 4: msgReq.FunctionId = EnumFunctionId.SelectList_4; break;
                    case 5: msgReq.FunctionId = EnumFunctionId.SelectList_5; break;
                    case 6: msgReq.FunctionId = EnumFunctionId.SelectList_6; break;
                    case 7: msgReq.FunctionId = EnumFunctionId.SelectList_7; break;
                    case 8: msgReq.FunctionId = EnumFunctionId.SelectList_8; break;
                    case 9: msgReq.FunctionId = EnumFunctionId.SelectList_9; break;
                }
                msgRsp = GateWayClient.Services(msgReq);
                result = msgRsp.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    list = (List<Tb_OrderUpdate>)msgRsp.BizObject;
                    // The total count comes from the response's TotalCount, not from list.Count.
                    totalCount = msgRsp.TotalCount;
                }
                else
                {
                    msgCode = msgRsp.Error_Code;
                }
            }
            catch (Exception e)
            {
                ExceptionUtil.SendExptionEmail(e, "Tb_OrderUpdate", string.Format("Tb_OrderUpdate_Engine.SelectList_{0}", storSeq));
                throw e;
            }
            return list;
        }

        /// <summary>
        /// 获取单个实体对象
        /// </summary>
        public static Tb_OrderUpdate GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string outMsg = "";
                // This overload returns null on failure, with no message.
                return GetSingleObject(f_Id, out isSuccess, out outMsg);
        }

        /// <summary>
        /// 获取单个实体对象
        /// </summary>
        public static Tb_OrderUpdate GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_OrderUpdate obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgReq = new MessageObject();
                MessageObject msgRsp = new MessageObject();

                EnumRequestResult result = EnumRequestResult.None;
                // The payload is the bare integer id, not a RequestParameter.
                msgReq.BizObject = f_Id;
                msgReq.ActionId = EnumActionId.Tb_OrderUpdate;
                msgReq.FunctionId = EnumFunctionId.GetSingleObject;
                msgRsp = GateWayClient.Services(msgReq);
                result = msgRsp.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A failed request, or a null payload, gives a null result.
                    obj = (Tb_OrderUpdate)msgRsp.BizObject;
                }
                else
                {
                    msgCode = msgRsp.Error_Code;
                }
            }
            catch (Exception e)
            {
                // The report key embeds the id. For example, id 42 becomes
                // "Tb_OrderUpdate_Engine.GetSingleObject(42)".
                ExceptionUtil.SendExptionEmail(e, "Tb_OrderUpdate", string.Format("Tb_OrderUpdate_Engine.GetSingleObject({0})", f_Id));
                throw e;
            }
            return obj;
        }


        /// <summary>
        /// 保存Tb_OrderUpdate对象
        /// </summary>
        public static int Save(Tb_OrderUpdate obj)
        {
            bool isSuccess = false;
            string outMsg = "";
                // This overload returns 0 on failure, with no message.
                return Save(obj, out isSuccess, out outMsg);
        }
        

        /// <summary>
        /// 保存Tb_OrderUpdate对象
        /// </summary>
        public static int Save(Tb_OrderUpdate obj, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgReq = new MessageObject();
                MessageObject msgRsp = new MessageObject();

                EnumRequestResult er = EnumRequestResult.None;
                msgReq.BizObject = obj;
                msgReq.ActionId = EnumActionId.Tb_OrderUpdate;
                msgReq.FunctionId = EnumFunctionId.Save;
                msgRsp = GateWayClient.Services(msgReq);
                er = msgRsp.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload is unboxed as int, so a response carrying any other type throws
                    // InvalidCastException. The method returns 0 whenever the request does not
                    // succeed.
                    result = (int)msgRsp.BizObject;
                }
                else
                {
                    msgCode = msgRsp.Error_Code;
                }
            }
            catch (Exception e)
            {
                // The report key uses obj.F_Id to identify which record failed to save.
                ExceptionUtil.SendExptionEmail(e, "Tb_OrderUpdate", string.Format("Tb_OrderUpdate_Engine.Save({0})", obj.F_Id));
                throw e;
            }
            return result;
        }

        /// <summary>
        /// This sends any payload with the SaveList function. functionIdCode chooses the
        /// server-side routine, and the raw BizObject is returned without a cast, or null on
        /// failure.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgReq = new MessageObject();
                MessageObject msgRsp = new MessageObject();

                EnumRequestResult er = EnumRequestResult.None;
                msgReq.BizObject = obj;
                msgReq.ActionId = EnumActionId.Tb_OrderUpdate;
                msgReq.FunctionId = EnumFunctionId.SaveList;
                msgReq.FunctionIdCode = functionIdCode;
                msgRsp = GateWayClient.Services(msgReq);
                er = msgRsp.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = msgRsp.BizObject;
                }
                else
                {
                    msgCode = msgRsp.Error_Code;
                }
            }
            catch (Exception e)
            {
                // Exceptions from this method are reported under the "Tb_Order" category, while
                // the other methods here use "Tb_OrderUpdate".
                ExceptionUtil.SendExptionEmail(e, "Tb_Order", string.Format("Tb_OrderUpdate_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw e;
            }
            return result;
        }

        /// <summary>
        /// 删除Tb_OrderUpdate
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string outMsg = "";
                return Delete(strId, out isSuccess, out outMsg);
        }

        /// <summary>
        /// 删除Tb_OrderUpdate
        /// </summary>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgReq = new MessageObject();
                MessageObject msgRsp = new MessageObject();

                EnumRequestResult er = EnumRequestResult.None;
                // The id goes over the wire as a string. The integer overloads below convert to
                // this form before calling.
                msgReq.BizObject = strId;
                msgReq.ActionId = EnumActionId.Tb_OrderUpdate;
                msgReq.FunctionId = EnumFunctionId.Delete;
                msgRsp = GateWayClient.Services(msgReq);
                er = msgRsp.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // On success the result is the payload unboxed as int. It is 0 whenever the
                    // request fails.
                    result = (int)msgRsp.BizObject;
                }
                else
                {
                    msgCode = msgRsp.Error_Code;
                }
            }
            catch (Exception e)
            {
                ExceptionUtil.SendExptionEmail(e, "Tb_OrderUpdate", string.Format("Tb_OrderUpdate_Engine.Delete({0})", strId));
                throw e;
            }
            return result;
        }
        /// <summary>
        /// 删除Tb_OrderUpdate
        /// </summary>
        public static int Delete(int f_Id)
        {
            // This converts the id to text and delegates. For example, 42 becomes "42", and both
            // the success flag and the message are discarded.
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// 删除Tb_OrderUpdate
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // This converts the id to its string form and passes the out parameters straight
            // through to the string overload.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// 执行单表UPDATE语句
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string outMsg = "";
                // This overload returns 0 on failure, with no message.
                return Update(parameter, storSeq, out isSuccess, out outMsg);
        }
        /// <summary>
        /// 执行单表UPDATE语句
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgReq = new MessageObject();
                MessageObject msgRsp = new MessageObject();

                EnumRequestResult er = EnumRequestResult.None;
                msgReq.BizObject = parameter;
                msgReq.ActionId = EnumActionId.Tb_OrderUpdate;
                msgReq.FunctionId = EnumFunctionId.Update;
                // As in GetDataSet, storSeq is sent as the FunctionIdCode that chooses the
                // server-side update. The integer result is unboxed from BizObject.
                msgReq.FunctionIdCode = storSeq;
                msgRsp = GateWayClient.Services(msgReq);
                er = msgRsp.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (int)msgRsp.BizObject;
                }
                else
                {
                    msgCode = msgRsp.Error_Code;
                }
            }
            catch (Exception e)
            {
                ExceptionUtil.SendExptionEmail(e, "Tb_OrderUpdate", string.Format("Tb_OrderUpdate_Engine.Update_{0}", storSeq));
                throw e;
            }
            return result;
        }
        /// <summary>
        /// This turns each row of a DataTable into a Tb_OrderUpdate through its DataRow
        /// constructor. An empty table gives an empty list.
        /// </summary>
        public static List<Tb_OrderUpdate> GetListFromDataTable(DataTable dt)
        {
            List<Tb_OrderUpdate> list = new List<Tb_OrderUpdate>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // If any row's constructor throws, the whole call fails after the exception is
                    // reported. No partial list is returned.
                    list.Add(new Tb_OrderUpdate(dr));
                }
            }
            catch (Exception e)
            {
                ExceptionUtil.SendExptionEmail(e, "Tb_OrderUpdate","Tb_OrderUpdate_Engine.GetListFromDataTable()");
                throw e;
            }
            return list;
        }
    }
}
