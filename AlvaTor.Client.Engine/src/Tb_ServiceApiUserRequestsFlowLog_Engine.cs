/*
 * Sends each data operation on the per-user API request flow log through GateWayClient.Services
 * and unpacks the reply. Each full overload builds a new MessageObject and puts its input in
 * BizObject. It fixes ActionId to the flow-log action and sets a FunctionId, plus a FunctionIdCode
 * for report, update and batch-save calls, then sends the message once. On an EnumResult of
 * Success it casts BizObject to the method's return type. Otherwise it copies Error_Code into
 * msgCode and returns null or 0. The short overloads supply throwaway status variables and
 * forward, so their callers see a failure only as a null or 0 return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Global.Common.Model;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;
using Ticket.Model;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Client-side engine for the per-user API request flow log. Every call goes through
    /// GateWayClient.Services under EnumActionId.Tb_ServiceApiUserRequestsFlowLog. Any exception is
    /// e-mailed and then thrown again to the caller.
    /// </summary>
    public class Tb_ServiceApiUserRequestsFlowLog_Engine
    {
        /// <summary>
        /// 获取报表
        /// </summary>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // Neither local is read afterwards. The full overload assigns both out parameters
            // before any use, so a failed request reaches this caller only as a null DataSet.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获取报表
        /// </summary>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway answers Success, so a null return means either a
            // failed request or a null payload.
            DataSet result = null;
            // Everything from building the message to casting the reply sits inside the try, so a
            // gateway exception and a bad cast take the same reporting path.
            try
            {
                // Assigned first so that both out parameters hold defined values on every normal
                // return. On the exception path the method throws, so the caller never reads them.
                isSuccess = false;
                msgCode = "";
                // The new msgResult instance is replaced by the gateway's reply, so only the state
                // of msg before the call matters.
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // The RequestParameter is passed as the payload unchanged. Nothing in it is read
                // or checked here.
                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlowLog;
                msg.FunctionId = EnumFunctionId.GetDataSet;
                // The report variant is chosen by the storSeq text sent as FunctionIdCode. It is
                // not mapped to a numbered function as in SelectAll and SelectList.
                msg.FunctionIdCode = storSeq;

                // One synchronous round trip with no retry, so a single failed reply is the final
                // answer for this call.
                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                // Only Success counts as success. Every other result leaves the payload unread
                // and passes Error_Code back.
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject gives a null DataSet with isSuccess still true. A payload
                    // of another type throws InvalidCastException, which the catch reports and
                    // then rethrows.
                    result = (DataSet)msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // The context string carries storSeq. For example, storSeq "A" gives
                // Tb_ServiceApiUserRequestsFlowLog_Engine.GetDataSet_A, so the report names the
                // report variant that failed.
                ExceptionUtil.SendExptionEmail(exp, "Tb_ServiceApiUserRequestsFlowLog", string.Format("Tb_ServiceApiUserRequestsFlowLog_Engine.GetDataSet_{0}", storSeq));
                throw exp;
            }
            // Reached only when no exception occurred. It returns null for every non-Success
            // result.
            return result;
        }
        /// <summary>
        /// 获取对象列表
        /// </summary>
        /// <returns></returns>
        public static List<Ticket.Model.Tb_ServiceApiUserRequestsFlowLog> SelectAll()
        {
            // The defaults are an empty RequestParameter and storSeq 0. storSeq 0 sends SelectAll.
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            // Equivalent to SelectAll(new RequestParameter(), 0) with the status discarded. An
            // empty list, a null payload and a failed request can then be told apart only by
            // inspecting the return.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获取对象列表
        /// </summary>
        /// <returns></returns>
        public static List<Ticket.Model.Tb_ServiceApiUserRequestsFlowLog> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Forwards to the full overload and discards isSuccess and msgCode, whose initial
            // values are never read.
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获取对象列表
        /// </summary>
        /// <returns></returns>
        public static List<Ticket.Model.Tb_ServiceApiUserRequestsFlowLog> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway answers Success. Callers of the short overloads
            // therefore get null both for a failed call and for a null payload.
            List<Ticket.Model.Tb_ServiceApiUserRequestsFlowLog> result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The whole parameter object is sent. storSeq itself is never transmitted; only
                // the FunctionId chosen from it travels in the message.
                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlowLog;
                // Maps the numeric storSeq onto the matching SelectAll function: 0 to
                // SelectAll, 1 to SelectAll_1, and so on up to 9. Adding a new sequence
                // needs a case here and a matching EnumFunctionId.
                switch (storSeq)
                {
                    case 0:
                        msg.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        msg.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msg.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msg.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msg.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msg.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msg.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msg.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msg.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msg.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                    default:
                        break;
                }
                

                // The reply replaces the placeholder msgResult. Its EnumResult decides whether
                // BizObject is read at all.
                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply is cast and returned as is, with no copy or filter on the client.
                    // A payload of another type throws InvalidCastException into the catch below.
                    result = (List<Ticket.Model.Tb_ServiceApiUserRequestsFlowLog>)msgResult.BizObject;
                }
                else
                {
                    // On any non-Success result the list stays null, and the gateway's Error_Code
                    // is the only detail the caller gets.
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // The context names the sequence. For example, storSeq 3 gives
                // Tb_ServiceApiUserRequestsFlowLog_Engine.SelectAll_3.
                ExceptionUtil.SendExptionEmail(exp, "Tb_ServiceApiUserRequestsFlowLog", string.Format("Tb_ServiceApiUserRequestsFlowLog_Engine.SelectAll_{0}",storSeq));
                throw exp;
            }
            // Returns the cast list on Success and null otherwise. The exception path never
            // reaches this line.
            return result;
        }
        /// <summary>
        /// 分页获取对象
        /// </summary>
        /// <returns></returns>
        public static List<Ticket.Model.Tb_ServiceApiUserRequestsFlowLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // totalCount comes straight from the full overload, so it is 0 whenever the request
            // fails. This caller cannot tell a failure from an empty page.
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 分页获取对象
        /// </summary>
        /// <returns></returns>
        public static List<Ticket.Model.Tb_ServiceApiUserRequestsFlowLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success. Together with totalCount 0, this is the only sign
            // of failure visible to callers of the short overload.
            List<Ticket.Model.Tb_ServiceApiUserRequestsFlowLog> result = null;
            // totalCount is assigned before the try because it is an out parameter. It stays 0
            // whenever the request does not succeed.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // Parameter, page index and page size go to the gateway as given. No range check
                // is made here, so zero or negative page values are sent unchanged.
                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlowLog;
                msg.PageIndex = pageIndex;
                msg.PageSize = pageSize;
                // Same 0 to 9 mapping as in SelectAll, but onto the paged functions. For example,
                // storSeq 4 selects SelectList_4 and storSeq 0 selects SelectList.
                switch (storSeq)
                {
                    case 0:
                        msg.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        msg.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msg.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msg.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msg.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msg.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msg.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msg.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msg.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msg.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                    default:
                        break;
                }

                // A single paged request. The page number, page size and function all travel in
                // the one message.
                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast list holds only the requested page. A payload of another type
                    // throws InvalidCastException and goes through the catch.
                    result = (List<Ticket.Model.Tb_ServiceApiUserRequestsFlowLog>)msgResult.BizObject;
                    // TotalCount is taken from the reply rather than from the list's Count, so it
                    // reports whatever total the gateway sets for the query. It is read only on
                    // Success.
                    totalCount = msgResult.TotalCount;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // Example context: storSeq 2 gives
                // Tb_ServiceApiUserRequestsFlowLog_Engine.SelectList_2.
                ExceptionUtil.SendExptionEmail(exp, "Tb_ServiceApiUserRequestsFlowLog", string.Format("Tb_ServiceApiUserRequestsFlowLog_Engine.SelectList_{0}", storSeq));
                throw exp;
            }
            return result;
        }
        /// <summary>
        /// 根据键值获取对象
        /// </summary>
        /// <returns></returns>
        public static Ticket.Model.Tb_ServiceApiUserRequestsFlowLog GetSingleObject(int f_Id)
        {
            // Forwards with throwaway status values. A missing record and a failed request both
            // come back as null to this caller.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据键值获取对象
        /// </summary>
        /// <returns></returns>
        public static Ticket.Model.Tb_ServiceApiUserRequestsFlowLog GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
             // Stays null unless the gateway answers Success. A Success reply with a null payload
             // also returns null.
             Ticket.Model.Tb_ServiceApiUserRequestsFlowLog result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The key is boxed into BizObject as an int. Unlike Delete, it is not converted to
                // a string first.
                msg.BizObject = f_Id;
                msg.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlowLog;
                msg.FunctionId = EnumFunctionId.GetSingleObject;

                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A payload of another model type throws InvalidCastException, which is
                    // reported and rethrown by the catch.
                    result = (Ticket.Model.Tb_ServiceApiUserRequestsFlowLog)msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // The key appears in parentheses. For example, f_Id 15 gives
                // Tb_ServiceApiUserRequestsFlowLog_Engine.GetSingleObject(15).
                ExceptionUtil.SendExptionEmail(exp, "Tb_ServiceApiUserRequestsFlowLog", string.Format("Tb_ServiceApiUserRequestsFlowLog_Engine.GetSingleObject({0})", f_Id));
                throw exp;
            }
            return result;
        }
        /// <summary>
        /// 保存对象
        /// </summary>
        /// <returns></returns>
        public static int Save(Ticket.Model.Tb_ServiceApiUserRequestsFlowLog obj)
        {
            // Forwards and discards the status, so a returned 0 may mean either a failed request
            // or a reply whose value is 0.
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 保存对象
        /// </summary>
        /// <returns></returns>
        public static int Save(Ticket.Model.Tb_ServiceApiUserRequestsFlowLog obj, out bool isSuccess, out string msgCode)
        {
           
            // Stays 0 on any non-Success reply.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The whole model object is sent as the payload. Nothing is validated or changed
                // on the client.
                msg.BizObject = obj;
                msg.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlowLog;
                msg.FunctionId = EnumFunctionId.Save;

                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast: a null BizObject on Success throws NullReferenceException,
                    // and a boxed value of another type throws InvalidCastException. Both go
                    // through the catch.
                    result = (int)msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // The context includes the object's F_Id. For example, F_Id 7 gives
                // Tb_ServiceApiUserRequestsFlowLog_Engine.Save(7).
                ExceptionUtil.SendExptionEmail(exp, "Tb_ServiceApiUserRequestsFlowLog", string.Format("Tb_ServiceApiUserRequestsFlowLog_Engine.Save({0})", obj.F_Id));
                throw exp;
            }
            return result;
        }
        /// <summary>
        /// 保存对象列表
        /// </summary>
        /// <returns></returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // SaveList has only this full overload, and the reply is returned as a plain object.
            // The caller casts it according to what the chosen functionIdCode returns.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                msg.BizObject = obj;
                msg.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlowLog;
                // SaveList is a fixed FunctionId, and functionIdCode alongside it picks the batch
                // variant, much as storSeq does for GetDataSet and Update.
                msg.FunctionId = EnumFunctionId.SaveList;
                msg.FunctionIdCode = functionIdCode;

                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned without a cast, so unlike the other methods this one cannot fail on
                    // the payload's type.
                    result = msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // The context carries functionIdCode. For example, code X gives
                // Tb_ServiceApiUserRequestsFlowLog_Engine.SaveList.functionIdCode:X.
                ExceptionUtil.SendExptionEmail(exp, "Tb_Order", string.Format("Tb_ServiceApiUserRequestsFlowLog_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw exp;
            }
            return result;
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <returns></returns>
        public static int Delete(string strId)
        {
            // Forwards and discards the status. A returned 0 then covers both failure and a reply
            // value of 0.
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
           
            // Stays 0 unless the gateway answers Success.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The key is sent as a string. The int overloads below reach this method through
                // ToString.
                msg.BizObject = strId;
                msg.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlowLog;
                msg.FunctionId = EnumFunctionId.Delete;

                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast. A null or non-int payload on Success throws, and the catch
                    // reports and rethrows it.
                    result = (int)msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // The context includes the string key. For example, strId "42" gives
                // Tb_ServiceApiUserRequestsFlowLog_Engine.Delete(42).
                ExceptionUtil.SendExptionEmail(exp, "Tb_ServiceApiUserRequestsFlowLog", string.Format("Tb_ServiceApiUserRequestsFlowLog_Engine.Delete({0})", strId));
                throw exp;
            }
            return result;
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <returns></returns>
        public static int Delete(int f_Id)
        {
            // Converts the key with ToString and calls the short string overload, so the status is
            // lost. For example, f_Id 42 sends "42".
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion, but the string overload's isSuccess and msgCode pass through to
            // this caller.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        /// <summary>
        /// 修改对象
        /// </summary>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // Forwards with throwaway status values. The int result is 0 when the request fails.
            bool isSuccess = false;
            string msgCode = "";

            return Update(parameter, storSeq, out isSuccess, out msgCode);

        }
        /// <summary>
        /// 修改对象
        /// </summary>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {

            // Stays 0 unless the gateway answers Success.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // Update sends a RequestParameter rather than a model object. The storSeq string
                // goes as FunctionIdCode and picks the update variant, the same way GetDataSet
                // picks its report.
                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlowLog;
                msg.FunctionId = EnumFunctionId.Update;
                msg.FunctionIdCode = storSeq;
                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast of the reply. A null payload on Success throws
                    // NullReferenceException into the catch.
                    result = (int)msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // The context carries storSeq. For example, storSeq "A" gives
                // Tb_ServiceApiUserRequestsFlowLog_Engine.Update_A.
                ExceptionUtil.SendExptionEmail(exp, "Tb_ServiceApiUserRequestsFlowLog", string.Format("Tb_ServiceApiUserRequestsFlowLog_Engine.Update_{0}", storSeq));
                throw exp;
            }
            return result;

        }




        /// <summary>
        /// 根据Data.DataTable得到对象列表
        /// </summary>
        /// <returns></returns>
        public static List<Ticket.Model.Tb_ServiceApiUserRequestsFlowLog> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so an empty table yields an empty list and never null. A
            // null dt throws NullReferenceException on dt.Rows, which is reported and rethrown.
            List<Ticket.Model.Tb_ServiceApiUserRequestsFlowLog> result = new List<Ticket.Model.Tb_ServiceApiUserRequestsFlowLog>();
            try
            {
                // Rows are converted in table order, one model object per row, through the model's
                // DataRow constructor. If the constructor throws on any row, the whole call fails
                // and no partial list is returned.
                foreach (DataRow row in dt.Rows)
                {
                    result.Add(new Ticket.Model.Tb_ServiceApiUserRequestsFlowLog(row));
                }
            }
            catch (Exception exp)
            {
                // This method makes no gateway call, so only row conversion or a null table can
                // land here.
                ExceptionUtil.SendExptionEmail(exp, "Tb_ServiceApiUserRequestsIPFlow", "Tb_ServiceApiUserRequestsFlowLog_Engine.GetListFromDataTable()");
                throw exp;
            }
            return result;
        }  
    }
}
