/*
 * Sends requests for Tb_SysOrganExpessFace records through
 * Ticket.GateWayClient.GateWayClient.Services and unpacks the replies, with one static overload
 * family per operation. Each short overload fills throwaway isSuccess and msgCode locals and
 * forwards to the full overload. The full overload builds a fresh MessageObject with ActionId
 * Tb_SysOrganExpessFace, picks a FunctionId, makes one gateway call, and on a Success reply casts
 * BizObject to the expected type. No state is kept between calls, so they may run in any order. A
 * failure reply yields null or 0 plus the reply's Error_Code, exceptions are rethrown, and
 * GetListFromDataTable builds records from DataTable rows without any gateway call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ticket.Model;
using Global.Common.Model;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Static wrapper for courier waybill settings. It mirrors the credit-limit engine, but every
    /// request carries the Tb_SysOrganExpessFace action.
    /// </summary>
    public class Tb_SysOrganExpessFace_Engine
    {
        /// <summary>
        /// 获得数据子集
        /// </summary>
        /// <param name="parameter">查询条件</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <returns>数据子集</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // With both outputs discarded, a failed request and a Success reply that carried no
            // DataSet both reach the caller as a plain null.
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
            // Null unless the reply reports Success. A failed request does not produce an empty
            // DataSet.
            DataSet result = null;
            try
            {
                // Both outputs get defaults first so they are definitely assigned; a failure reply
                // later changes only msgCode, leaving isSuccess false.
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                // Overwritten by the reply from Services before it is read, so its fresh state
                // never reaches the caller.
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // The RequestParameter is sent as BizObject exactly as given; a null parameter is
                // not rejected here.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_SysOrganExpessFace;
                messageObject.FunctionId = EnumFunctionId.GetDataSet;
                // The routine key goes as a string in FunctionIdCode. FunctionId stays
                // GetDataSet.
                messageObject.FunctionIdCode = storSeq;

                // One blocking call per request; anything Services throws goes to the catch below.
                messageObjectBack = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                er = messageObjectBack.EnumResult;
                // Only Success counts as success; None and every other EnumRequestResult value
                // take the Error_Code branch.
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A payload that is not a DataSet makes this cast throw InvalidCastException,
                    // which the catch rethrows; a null payload gives null with isSuccess true.
                    result = (DataSet)messageObjectBack.BizObject;
                }
                else
                {
                    // On failure result stays null and Error_Code from the reply becomes msgCode,
                    // the caller's only clue to the cause.
                    msgCode = messageObjectBack.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The exception goes back to the caller, so on this path the out values are never
                // seen.
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 获得全部
        /// </summary>
        /// <returns>全部</returns>
        public static List<Tb_SysOrganExpessFace> SelectAll()
        {
            // With both outputs discarded, the caller sees either a list, or null for a failed or
            // empty-payload reply, or an exception.
            bool bl = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            // Zero selects plain SelectAll with an empty RequestParameter.
            int storSeq = 0;
            // Example: SelectAll() becomes SelectAll(new RequestParameter(), 0, ...), which sends
            // FunctionId SelectAll.
            return SelectAll(parameter, storSeq, out bl, out msgCode);
        }

        /// <summary>
        /// 获得全部
        /// </summary>
        /// <param name="parameter">查询条件</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <returns>全部</returns>
        public static List<Tb_SysOrganExpessFace> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Keeps the caller's parameter and storSeq but drops isSuccess and msgCode, so a null
            // return is ambiguous here too.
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
        public static List<Tb_SysOrganExpessFace> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysOrganExpessFace> result = null;
            try
            {
                // Defaults for the outputs; only the Success branch sets isSuccess to true.
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // Unlike GetDataSet, the routine here is chosen through FunctionId, and
                // FunctionIdCode is never set in this method.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_SysOrganExpessFace;

                // Example: storSeq 4 sends SelectAll_4. A negative value or one above 9 matches no
                // case, so FunctionId keeps the value a new MessageObject starts with.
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

                // The reply replaces the placeholder built above; its EnumResult decides which
                // branch runs.
                messageObjectBack = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                er = messageObjectBack.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload is cast straight to the list type; a null payload yields null
                    // even though isSuccess is true.
                    result = (List<Tb_SysOrganExpessFace>)messageObjectBack.BizObject;
                }
                else
                {
                    // Failure leaves result null; the gateway's code is passed back unchanged.
                    msgCode = messageObjectBack.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Cast errors and Services exceptions alike reach the caller from here.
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
        public static List<Tb_SysOrganExpessFace> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Only the status outputs are dropped; totalCount is still passed through, so paging
            // callers keep the count.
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
        public static List<Tb_SysOrganExpessFace> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysOrganExpessFace> result = null;
            // Set outside the try so it is assigned on every path; it stays 0 unless the reply
            // reports Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_SysOrganExpessFace;
                // Paging values go out unchanged with no range check: pageIndex 2 with pageSize 20
                // is sent as 2 and 20, and whether pages count from 0 or 1 is not decided here.
                messageObject.PageIndex = pageIndex;
                messageObject.PageSize = pageSize;

                // Maps 0 to 9 onto the SelectList family. Values outside the range leave
                // FunctionId unset.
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
                    result = (List<Tb_SysOrganExpessFace>)messageObjectBack.BizObject;
                    // TotalCount is read only on Success, so a failed call always reports 0
                    // regardless of what the reply holds.
                    totalCount = messageObjectBack.TotalCount;
                }
                else
                {
                    // msgCode carries the gateway's error code; result and totalCount keep their
                    // defaults of null and 0.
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
        public static Tb_SysOrganExpessFace GetSingleObject(int f_Id)
        {
            // With the status outputs discarded, a null return does not say whether the request
            // failed.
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
        public static Tb_SysOrganExpessFace GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the reply reports Success, so a failure never returns a record.
            Tb_SysOrganExpessFace result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // The integer key is boxed into BizObject; zero or negative keys are sent without
                // any check.
                messageObject.BizObject = f_Id;
                messageObject.ActionId = EnumActionId.Tb_SysOrganExpessFace;
                // FunctionId alone selects the lookup; no FunctionIdCode or paging values are set.
                messageObject.FunctionId = EnumFunctionId.GetSingleObject;

                messageObjectBack = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                er = messageObjectBack.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload on Success returns null, so only isSuccess separates that
                    // case from a failure.
                    result = (Tb_SysOrganExpessFace)messageObjectBack.BizObject;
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
        public static int Save(Tb_SysOrganExpessFace obj)
        {
            // Status outputs are discarded, so a return of 0 may be either a failure or the value
            // the gateway replied with.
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
        public static int Save(Tb_SysOrganExpessFace obj, out bool isSuccess, out string msgCode)
        {
            // 0 is both the starting value and what any failure reply returns; isSuccess is the
            // only way to tell them apart.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_SysOrganExpessFace;
                messageObject.FunctionId = EnumFunctionId.Save;

                messageObjectBack = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                er = messageObjectBack.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs a boxed int: a null payload throws NullReferenceException,
                    // another type throws InvalidCastException, and the catch rethrows both.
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
            // SaveList has only this full overload, so every caller receives isSuccess and
            // msgCode.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // The payload is typed object, so whatever the caller passes is sent without
                // conversion or check.
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_SysOrganExpessFace;
                messageObject.FunctionId = EnumFunctionId.SaveList;
                // The code goes in FunctionIdCode while FunctionId stays SaveList for every value
                // of it.
                messageObject.FunctionIdCode = functionIdCode;

                messageObjectBack = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                er = messageObjectBack.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned uncast, so no cast can fail here and the caller decides the
                    // payload's type.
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
            // Drops the status outputs; a 0 return does not say whether the delete failed.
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
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // strId goes out as one string; it is not split, trimmed or checked here, so null
                // or empty strings are sent as they are.
                messageObject.BizObject = strId;
                messageObject.ActionId = EnumActionId.Tb_SysOrganExpessFace;
                messageObject.FunctionId = EnumFunctionId.Delete;

                messageObjectBack = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                er = messageObjectBack.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: the reply must carry a boxed int or the cast
                    // throws.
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
            // Delete(42) sends the string "42" through the string overload, discarding the status
            // outputs there.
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
            // Same conversion, but isSuccess and msgCode flow straight back from the string
            // overload.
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
            // Discards the status outputs, so a 0 result and a failed update look the same.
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
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObjectBack = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_SysOrganExpessFace;
                messageObject.FunctionId = EnumFunctionId.Update;
                // The string storSeq lands in FunctionIdCode with FunctionId fixed at Update, the
                // same way GetDataSet sends its key.
                messageObject.FunctionIdCode = storSeq;

                messageObjectBack = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                er = messageObjectBack.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A non-int or null payload makes this unboxing throw, which the catch
                    // rethrows.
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
        public static List<Tb_SysOrganExpessFace> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so an empty table returns an empty list rather than null,
            // unlike the gateway methods.
            List<Tb_SysOrganExpessFace> obj = new List<Tb_SysOrganExpessFace>();
            try
            {
                // A null dt throws NullReferenceException on dt.Rows, which the catch rethrows.
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row goes to the record's DataRow constructor in table order; one
                    // failing row aborts the call and no partial list is returned.
                    obj.Add(new Tb_SysOrganExpessFace(dr));
                }
            }
            catch (Exception ex)
            {

                // Rethrows so any row or table error surfaces to the caller.
                throw ex;
            }
            return obj;
        }
    }
}
