/*
 * Gives client code static, gateway-backed access to Tb_SysOrganLineOfCredit records: reading a
 * DataSet, listing all records or one page, fetching one by f_Id, saving one record or a list,
 * deleting and updating. Most operations come as a pair in which the short overload hides the
 * isSuccess and msgCode outputs and forwards to the full one, which does the exchange. The routine
 * to run is chosen in two ways: SelectAll and SelectList turn an int 0 to 9 into a numbered
 * FunctionId, while GetDataSet, Update and SaveList keep FunctionId fixed and pass a string code
 * in FunctionIdCode. On Success the full overload casts BizObject to the return type; on any other
 * result it returns the default value and the gateway's Error_Code. GetListFromDataTable alone
 * makes no gateway call and turns DataTable rows into records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ticket.Model;
using Global.Common.Model;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Static wrapper that sends credit-limit record requests to the gateway under the Tb_SysOrganLineOfCredit
    /// action. Each call builds one request message, sends it, and unpacks the reply. There is no
    /// shared state between calls.
    /// </summary>
    public class Tb_SysOrganLineOfCredit_Engine
    {
        /// <summary>
        /// 获得数据子集
        /// </summary>
        /// <param name="parameter">查询条件</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <returns>数据子集</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // Status outputs are thrown away; a null return may mean a failure reply or a Success
            // reply without a DataSet.
            bool bl = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out bl, out msgCode);
        }

        /// <summary>
        /// 获得数据子集
        /// </summary>
        /// <param name="parameter">查询条件</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <param name="isSuccess">请求是否成功</param>
        /// <param name="msgCode">返回代码</param>
        /// <returns>数据子集</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway reports Success. A failed request therefore returns
            // null, not an empty DataSet.
            DataSet result = null;
            try
            {
                // Outputs start at failure values and stay there unless the reply says otherwise.
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                // A placeholder that the Services call replaces; nothing reads it first.
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // Query conditions are sent unchanged as BizObject; no null or content check
                // happens here.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_SysOrganLineOfCredit;
                messageObject.FunctionId = EnumFunctionId.GetDataSet;
                // The stored-procedure key travels as a string in FunctionIdCode. FunctionId stays
                // fixed at GetDataSet for every key.
                messageObject.FunctionIdCode = storSeq;

                // The exchange with the gateway happens in this one call; exceptions from it go to
                // the catch.
                messageObjectBack = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                er = messageObjectBack.EnumResult;
                // Any result other than Success, None included, counts as failure.
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast assumes a DataSet payload: another type throws
                    // InvalidCastException, which is rethrown below, and a null payload returns
                    // null while isSuccess is true.
                    result = (DataSet)messageObjectBack.BizObject;
                }
                else
                {
                    // Failure path: the DataSet stays null and the caller gets the gateway's
                    // Error_Code to act on.
                    msgCode = messageObjectBack.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Passes the exception up; callers must handle it, since no out value is delivered
                // on this path.
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 获得全部
        /// </summary>
        /// <returns>全部</returns>
        public static List<Tb_SysOrganLineOfCredit> SelectAll()
        {
            // Both status outputs are discarded, so a null list is the only visible sign of
            // failure short of an exception.
            bool bl = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            // Zero picks the plain SelectAll function with an empty RequestParameter.
            int storSeq = 0;
            // SelectAll() therefore behaves like SelectAll(new RequestParameter(), 0) with the
            // status ignored.
            return SelectAll(parameter, storSeq, out bl, out msgCode);
        }

        /// <summary>
        /// 获得全部
        /// </summary>
        /// <param name="parameter">查询条件</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <returns>全部</returns>
        public static List<Tb_SysOrganLineOfCredit> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Forwards the caller's filter and routine number unchanged; isSuccess and msgCode are
            // lost.
            bool bl = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out bl, out msgCode);
        }

        /// <summary>
        /// 获得全部
        /// </summary>
        /// <param name="parameter">查询条件</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <param name="isSuccess">请求是否成功</param>
        /// <param name="msgCode">返回代码</param>
        /// <returns>全部</returns>
        public static List<Tb_SysOrganLineOfCredit> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // The list stays null on any failure, so null and an empty list mean different things:
            // failure versus a Success reply with no entries.
            List<Tb_SysOrganLineOfCredit> result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // Only the filter goes in BizObject; the routine number becomes FunctionId below
                // rather than being sent as a code.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_SysOrganLineOfCredit;

                // Example: storSeq 0 sends plain SelectAll and storSeq 7 sends SelectAll_7; a
                // number outside 0 to 9 hits no case and leaves FunctionId at its initial value.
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

                // The reply object returned here is the one read below; the earlier placeholder is
                // discarded.
                messageObjectBack = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                er = messageObjectBack.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Direct cast of the payload; a null payload gives a null list even with
                    // isSuccess true, and another type throws InvalidCastException.
                    result = (List<Tb_SysOrganLineOfCredit>)messageObjectBack.BizObject;
                }
                else
                {
                    // The list stays null and Error_Code is handed back.
                    msgCode = messageObjectBack.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Rethrown so the caller sees Services errors and cast errors alike.
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 获得列表
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="parameter">查询条件</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <param name="totalCount">总数</param>
        /// <returns>列表</returns>
        public static List<Tb_SysOrganLineOfCredit> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Only isSuccess and msgCode are hidden; totalCount still reaches the caller.
            bool bl = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out bl, out msgCode);
        }

        /// <summary>
        /// 获得列表
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="parameter">查询条件</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <param name="totalCount">总数</param>
        /// <param name="isSuccess">请求是否成功</param>
        /// <param name="msgCode">返回代码</param>
        /// <returns>列表</returns>
        public static List<Tb_SysOrganLineOfCredit> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysOrganLineOfCredit> result = null;
            // Assigned before the try so the out parameter has a value on every path; it changes
            // only on Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_SysOrganLineOfCredit;
                // Paging values are copied into the message as given. Example: pageIndex 1 and
                // pageSize 50 are sent as 1 and 50; no check rejects zero or negative values, and
                // the page base is not decided here.
                messageObject.PageIndex = pageIndex;
                messageObject.PageSize = pageSize;

                // Same 0 to 9 mapping as SelectAll, but onto the SelectList family. Values
                // outside that range leave FunctionId unset.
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

                messageObjectBack = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                er = messageObjectBack.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (List<Tb_SysOrganLineOfCredit>)messageObjectBack.BizObject;
                    // The overall count comes from the reply's TotalCount, read only on Success; a
                    // failed call reports 0.
                    totalCount = messageObjectBack.TotalCount;
                }
                else
                {
                    // On failure both the list and totalCount keep their defaults of null and 0.
                    msgCode = messageObjectBack.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 获得单个对象
        /// </summary>
        /// <param name="f_Id">f_Id</param>
        /// <returns>对象</returns>
        public static Tb_SysOrganLineOfCredit GetSingleObject(int f_Id)
        {
            // With the outputs discarded, the caller cannot tell a null record from a failure.
            bool bl = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out bl, out msgCode);
        }

        /// <summary>
        /// 获得单个对象
        /// </summary>
        /// <param name="f_Id">f_Id</param>
        /// <param name="isSuccess">请求是否成功</param>
        /// <param name="msgCode">返回代码</param>
        /// <returns>对象</returns>
        public static Tb_SysOrganLineOfCredit GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Remains null for every non-Success reply, so a failure never returns a record.
            Tb_SysOrganLineOfCredit result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // The f_Id is boxed as the whole payload; it is not range-checked, so 0 or a
                // negative key is sent as is.
                messageObject.BizObject = f_Id;
                messageObject.ActionId = EnumActionId.Tb_SysOrganLineOfCredit;
                // FunctionId alone selects the lookup; FunctionIdCode and the paging fields are
                // left unset.
                messageObject.FunctionId = EnumFunctionId.GetSingleObject;

                messageObjectBack = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                er = messageObjectBack.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload on Success comes back as null with isSuccess true.
                    result = (Tb_SysOrganLineOfCredit)messageObjectBack.BizObject;
                }
                else
                {
                    msgCode = messageObjectBack.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="obj">添加对象</param>
        /// <returns>添加是否成功</returns>
        public static int Save(Tb_SysOrganLineOfCredit obj)
        {
            // Hides the outputs, so a return of 0 is ambiguous between failure and a reply value
            // of 0.
            bool bl = false;
            string msgCode = "";
            return Save(obj, out bl, out msgCode);
        }

        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="obj">添加对象</param>
        /// <param name="isSuccess">请求是否成功</param>
        /// <param name="msgCode">返回代码</param>
        /// <returns>添加是否成功</returns>
        public static int Save(Tb_SysOrganLineOfCredit obj, out bool isSuccess, out string msgCode)
        {
            // 0 doubles as the failure value; check isSuccess in the full overload to separate the
            // two.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_SysOrganLineOfCredit;
                messageObject.FunctionId = EnumFunctionId.Save;

                messageObjectBack = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                er = messageObjectBack.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing to int: a null payload throws NullReferenceException and a non-int
                    // payload throws InvalidCastException; the catch passes both on.
                    result = (int)messageObjectBack.BizObject;
                }
                else
                {
                    msgCode = messageObjectBack.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 保存列表
        /// </summary>
        /// <param name="obj">保存列表</param>
        /// <param name="functionIdCode">事务序号</param>
        /// <param name="isSuccess">请求是否成功</param>
        /// <param name="msgCode">返回代码</param>
        /// <returns>保存是否成功</returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // No short overload exists for SaveList, so the status outputs are always in the
            // caller's hands.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // The payload is typed object and is sent without conversion, whatever its actual
                // type.
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_SysOrganLineOfCredit;
                messageObject.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode travels in FunctionIdCode; FunctionId stays SaveList for every
                // code.
                messageObject.FunctionIdCode = functionIdCode;

                messageObjectBack = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                er = messageObjectBack.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Handed back uncast, so nothing here can throw on the payload's type; the
                    // caller casts it.
                    result = messageObjectBack.BizObject;
                }
                else
                {
                    msgCode = messageObjectBack.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="strId">删除主键集合</param>
        /// <returns>操作行数</returns>
        public static int Delete(string strId)
        {
            bool bl = false;
            string msgCode = "";
            // Discards the outputs; a 0 return may be a failure.
            return Delete(strId, out bl, out msgCode);
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="strId">删除主键集合</param>
        /// <param name="isSuccess">请求是否成功</param>
        /// <param name="msgCode">返回代码</param>
        /// <returns>操作行数</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            // 0 unless Success, so isSuccess is needed to read a 0 correctly.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // strId is sent as one opaque string; this method neither splits nor validates it,
                // and null or empty values go out unchanged.
                messageObject.BizObject = strId;
                messageObject.ActionId = EnumActionId.Tb_SysOrganLineOfCredit;
                messageObject.FunctionId = EnumFunctionId.Delete;

                messageObjectBack = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                er = messageObjectBack.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: only a boxed int payload avoids an exception.
                    result = (int)messageObjectBack.BizObject;
                }
                else
                {
                    msgCode = messageObjectBack.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="f_Id">删除主键集合</param>
        /// <returns>操作行数</returns>
        public static int Delete(int f_Id)
        {
            // Example: Delete(7) calls Delete("7"), which in turn discards the status outputs.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="f_Id">删除主键集合</param>
        /// <param name="isSuccess">请求是否成功</param>
        /// <param name="msgCode">返回代码</param>
        /// <returns>操作行数</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Converts the key the same way and returns the string overload's isSuccess and
            // msgCode unchanged.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// 更新对象
        /// </summary>
        /// <param name="parameter">更新内容</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <returns>操作行数</returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool bl = false;
            string msgCode = "";
            // Status outputs are dropped, so a 0 result says nothing about whether the update
            // succeeded.
            return Update(parameter, storSeq, out bl, out msgCode);
        }

        /// <summary>
        /// 更新对象
        /// </summary>
        /// <param name="parameter">更新内容</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <param name="isSuccess">请求是否成功</param>
        /// <param name="msgCode">返回代码</param>
        /// <returns>操作行数</returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays 0 on failure; isSuccess is what separates that from an update result of 0.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_SysOrganLineOfCredit;
                // As in GetDataSet, FunctionId is fixed and the string storSeq picks the routine
                // through FunctionIdCode.
                messageObject.FunctionId = EnumFunctionId.Update;
                messageObject.FunctionIdCode = storSeq;

                messageObjectBack = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                er = messageObjectBack.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null or non-int payload makes this unboxing throw, and the catch rethrows
                    // it.
                    result = (int)messageObjectBack.BizObject;
                }
                else
                {
                    msgCode = messageObjectBack.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 获得列表
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <returns>列表</returns>
        public static List<Tb_SysOrganLineOfCredit> GetListFromDataTable(DataTable dt)
        {
            // Built before the loop, so an empty table yields an empty list, never null.
            List<Tb_SysOrganLineOfCredit> obj = new List<Tb_SysOrganLineOfCredit>();
            try
            {
                // dt.Rows on a null dt throws NullReferenceException, which reaches the caller
                // through the catch.
                foreach (DataRow dr in dt.Rows)
                {
                    // Rows are converted in table order by the record's DataRow constructor; if
                    // one throws, the list built so far is dropped and the exception is rethrown.
                    obj.Add(new Tb_SysOrganLineOfCredit(dr));
                }
            }
            catch (Exception ex)
            {

                // Sends row and table errors to the caller.
                throw ex;
            }
            return obj;
        }
    }
}
