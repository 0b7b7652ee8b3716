/*
 * Sends read, save, update and delete requests for Tb_SysFileSet records through
 * GateWayClient.Services and hands back typed results. Each remote method builds a fresh
 * MessageObject whose ActionId is Tb_SysFileSet, picks the operation through FunctionId, puts the
 * payload in BizObject and, for some calls, adds FunctionIdCode or page values. The reply's
 * EnumResult decides the outcome: Success fills isSuccess and the cast result, anything else
 * leaves null or 0 and copies Error_Code into msgCode. Overloads without out parameters delegate
 * to the full ones, while GetListFromDataTable only maps DataTable rows to objects locally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Global.Common;
using PaymentCenter.Client;
using Global.Common.Model;
using Ticket.Model;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;

namespace AlvaTor.Client.Engine
{
    // ================================================================
    // 以下为 Tb_SysFileSet 类的远程调用相关的方法
    // ================================================================

    /// <summary>
    /// Tb_SysFileSet_Engine 的摘要说明
    /// </summary>
    public class Tb_SysFileSet_Engine
    {
        /// <summary>
        /// 以集合形式，返回多个数据结果。
        /// </summary>
        /// <param name="parameter">执行存储过程所需要的参数</param>
        /// <param name="storSeq">执行存储过程的序号</param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // Throwaway out targets: whatever the full overload reports is lost, so null here
            // covers both a failure and a reply with no data set.
            bool isSuccess = false;
            string msgCode = "";

            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 以集合形式，返回多个数据结果。
        /// </summary>
        /// <param name="parameter">执行存储过程所需要的参数</param>
        /// <param name="storSeq">执行存储过程的序号</param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Null is the return value for every outcome except Success.
            DataSet ds = null;
            try
            {
                // Out values start at the failure state before any work, so the C#
                // definite-assignment rule is met on every normal return.
                isSuccess = false;
                msgCode = "";

                // Built anew on each call; the request and the placeholder response are locals, so
                // concurrent calls use separate message objects.
                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.Success;

                // The caller's parameter object goes out unchanged, null included.
                request.BizObject = parameter;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysFileSet;
                // GetDataSet is the generic data-set query; the actual procedure is chosen by
                // FunctionIdCode, not by FunctionId.
                request.FunctionId = Global.Common.Model.EnumFunctionId.GetDataSet;
                // The string is copied into FunctionIdCode as given; an empty value is not
                // rejected here.
                request.FunctionIdCode = storSeq;
                // The call returns the reply directly and it overwrites the placeholder response.
                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                // Anything other than Success, whatever the enum holds, is treated as failure.
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Casting a null BizObject gives null; a non-DataSet reply throws
                    // InvalidCastException and leaves through the catch.
                    ds = (DataSet)response.BizObject;
                }
                else
                {
                    // The reply's Error_Code is passed back untouched; ds remains null.
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The exception is thrown again rather than handled, so callers must catch gateway
                // and cast errors themselves.
                throw ex;
            }

            return ds;
        }

        // ================================================================
        // 以下为 Tb_SysFileSet 类的相关方法
        // ================================================================

        /// <summary>
        /// 查询该类所有的数据记录
        /// </summary>
        /// <returns></returns>
        public static List<Tb_SysFileSet> SelectAll()
        {
            // Dummies for the out parameters, whose values this overload discards.
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            // Sequence 0 maps to SelectAll, the default select-all query.
            int storSeq = 0;

            // A failed call therefore returns null here, the same as a successful reply with no
            // BizObject.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询该类所有的数据记录
        /// </summary>
        /// <param name="parameter">查询数据的条件参数</param>
        /// <param name="storSeq">执行存储过程的序号</param>
        /// <returns></returns>
        public static List<Tb_SysFileSet> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Passes the caller's parameter and sequence straight through; success and error
            // details are lost.
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询该类所有的数据记录
        /// </summary>
        /// <param name="parameter">查询数据的条件参数</param>
        /// <param name="storSeq">执行存储过程的序号</param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static List<Tb_SysFileSet> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Left null when the call fails; use the overload with out parameters to tell that
            // apart from a null reply.
            List<Tb_SysFileSet> rows = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.Success;

                // Only the parameter and FunctionId describe the query; no paging values are set
                // and storSeq itself is not transmitted.
                request.BizObject = parameter;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysFileSet;
                // Only sequences 0 to 9 are mapped, to SelectAll through SelectAll_9.
                // Any other value leaves FunctionId at the MessageObject default and the request
                // goes out with it.
                switch (storSeq)
                {
                    // Example: storSeq 7 selects case 7 and sends SelectAll_7.
                    case 0:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_9;
                        break;

                }

                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject becomes a null list; a reply of another type throws
                    // InvalidCastException.
                    rows = (List<Tb_SysFileSet>)response.BizObject;
                }
                else
                {
                    // rows stays null on failure, and msgCode is the only detail kept.
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Rethrown, so an exception never ends as isSuccess false; the call just does not
                // return.
                throw ex;
            }

            return rows;
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageIndex">第几页</param>
        /// <param name="pageSize">每页的记录数</param>
        /// <param name="parameter">执行存储过程的参数</param>
        /// <param name="storSeq">执行存储过程的序号</param>
        /// <param name="totalCount">总记录数</param>
        /// <returns></returns>
        public static List<Tb_SysFileSet> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Keeps totalCount for the caller but discards isSuccess and msgCode, so a failure
            // shows as null with totalCount 0.
            bool isSuccess = false;
            string msgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageIndex">第几页</param>
        /// <param name="pageSize">每页的记录数</param>
        /// <param name="parameter">执行存储过程的参数</param>
        /// <param name="storSeq">执行存储过程的序号</param>
        /// <param name="totalCount">总记录数</param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static List<Tb_SysFileSet> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysFileSet> rows = null;
            // Assigned up front so the out parameter holds 0 when the failure branch runs.
            totalCount = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.Success;

                request.BizObject = parameter;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysFileSet;
                // Page index and size are forwarded unchanged; zero or negative values are not
                // rejected here.
                request.PageIndex = pageIndex;
                request.PageSize = pageSize;
                // Sequences 0 to 9 map to SelectList through SelectList_9, a block
                // separate from SelectAll. A value outside 0 to 9 sends no explicit FunctionId.
                switch (storSeq)
                {
                    // Example: storSeq 0 with pageIndex 2 and pageSize 15 sends SelectList with
                    // PageIndex 2 and PageSize 15.
                    case 0:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList;
                        break;
                    case 1:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_9;
                        break;

                }

                // One remote call carries the query and the paging values together.
                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    rows = (List<Tb_SysFileSet>)response.BizObject;
                    // Read only on Success; example: TotalCount 31 with pageSize 15 means 3 pages,
                    // since 31 / 15 rounds up to 3.
                    totalCount = response.TotalCount;
                }
                else
                {
                    // Failure leaves rows null and totalCount at 0.
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return rows;
        }

        /// <summary>
        /// 根据传入的基本信息ID获取对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static Tb_SysFileSet GetSingleObject(int f_Id)
        {
            // Placeholder out values; a failed lookup returns null here.
            bool isSuccess = false;
            string msgCode = "";

            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据传入的基本信息ID获取对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static Tb_SysFileSet GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Null unless the Success branch casts the reply.
            Tb_SysFileSet row = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.Success;

                // The int id is boxed into BizObject; no range check is made, so 0 or a negative
                // id is sent as is.
                request.BizObject = f_Id;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysFileSet;
                request.FunctionId = Global.Common.Model.EnumFunctionId.GetSingleObject;
                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject becomes a null object; a reply of another type throws
                    // InvalidCastException.
                    row = (Tb_SysFileSet)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return row;
        }

        /// <summary>
        /// 保存数据对象，如果存在则更新，否则新增
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int Save(Tb_SysFileSet obj)
        {
            // Discards the flags, so a failure returns 0 and cannot be told apart from a server
            // result of 0.
            bool isSuccess = false;
            string msgCode = "";

            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存数据对象，如果存在则更新，否则新增
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Save(Tb_SysFileSet obj, out bool isSuccess, out string msgCode)
        {
            // Stays 0 unless the reply succeeds and holds an int.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.Success;

                // Save saves as insert-or-update, so the same call serves new and existing
                // records.
                request.BizObject = obj;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysFileSet;
                request.FunctionId = Global.Common.Model.EnumFunctionId.Save;
                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing: BizObject must be a boxed int; null throws NullReferenceException
                    // and other boxed types throw InvalidCastException.
                    result = (int)response.BizObject;
                }
                else
                {
                    // On failure result stays 0.
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// 保存数据对象
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="functionIdCode">一般存储过程序号</param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Null unless Success; a Success reply with a null BizObject also gives null, so check
            // isSuccess.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.Success;

                request.BizObject = obj;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysFileSet;
                // SaveList is the bulk save; obj can be any serializable object the chosen
                // procedure accepts.
                request.FunctionId = Global.Common.Model.EnumFunctionId.SaveList;
                // The procedure code string is forwarded without any check.
                request.FunctionIdCode = functionIdCode;
                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply is returned uncast; the caller casts it to the type it expects.
                    result = response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// 根据传入的主键ID字符串删除相应的数据
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static int Delete(string strId)
        {
            // Drops the flags; a failed delete returns 0.
            bool isSuccess = false;
            string msgCode = "";

            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据传入的主键ID字符串删除相应的数据
        /// </summary>
        /// <param name="strId"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.Success;

                // strId goes out verbatim; the client does not parse or check it.
                request.BizObject = strId;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysFileSet;
                request.FunctionId = Global.Common.Model.EnumFunctionId.Delete;
                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Requires a boxed int reply; null or another type throws and the catch passes
                    // the exception on.
                    result = (int)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// 根据传入的主键ID删除相应的数据
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static int Delete(int f_Id)
        {
            // The int overload is converted to its decimal string and goes through the same
            // Delete path as string ids.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 根据传入的主键ID删除相应的数据
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Example: 7 becomes "7" and the full string overload fills both out values for the
            // caller.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// 更新数据集数据
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // Failure here returns 0 and the error code is lost.
            bool isSuccess = false;
            string msgCode = "";

            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 更新数据集数据
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.Success;

                request.BizObject = parameter;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysFileSet;
                // Update runs the update procedure chosen by storSeq; the int result is
                // whatever the server returns, usually a row count.
                request.FunctionId = Global.Common.Model.EnumFunctionId.Update;
                // The procedure is picked by this string, not by a switch, so any value the caller
                // passes reaches the request.
                request.FunctionIdCode = storSeq;
                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast throws if the reply is null or not a boxed int; the exception
                    // leaves through the catch.
                    result = (int)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        // ================================================================
        // 以下为 Tb_SysFileSet 有关调用后台静态方法进行转换的方法
        // ================================================================

        public static List<Tb_SysFileSet> GetListFromDataTable(DataTable dt)
        {
            // Starts empty, so a DataTable with no rows yields an empty list, never null.
            List<Tb_SysFileSet> list = new List<Tb_SysFileSet>();
            try
            {
                // Iterates dt.Rows in order; a null dt throws NullReferenceException here, which
                // is rethrown.
                foreach (DataRow dr in dt.Rows)
                {
                    // Each DataRow goes to the Tb_SysFileSet constructor that accepts it; an
                    // exception on any row abandons the whole list.
                    list.Add(new Tb_SysFileSet(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }
    }
}
