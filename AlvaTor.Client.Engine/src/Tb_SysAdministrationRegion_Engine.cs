/*
 * Exposes remote operations on Tb_SysAdministrationRegion records as static methods that build a
 * gateway request, send it and unpack the answer. Each method calling GateWayClient.Services fills
 * a new MessageObject with ActionId fixed to Tb_SysAdministrationRegion, a FunctionId naming the
 * operation, the payload in BizObject and, where used, FunctionIdCode or paging values. On a
 * Success EnumResult it sets isSuccess and casts BizObject to the expected type; otherwise it
 * copies Error_Code into msgCode and returns null or 0. Shorter overloads forward with throwaway
 * out variables, and GetListFromDataTable converts rows locally. The class has no fields, so calls
 * share no state.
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
    // 以下为 Tb_SysAdministrationRegion 类的远程调用相关的方法
    // ================================================================

    /// <summary>
    /// Tb_SysAdministrationRegion_Engine 的摘要说明
    /// </summary>
    public class Tb_SysAdministrationRegion_Engine
    {
        /// <summary>
        /// 以集合形式，返回多个数据结果。
        /// </summary>
        /// <param name="parameter">执行存储过程所需要的参数</param>
        /// <param name="storSeq">执行存储过程的序号</param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // Placeholders only: the full overload assigns both and this one drops them, so a
            // failed call and a Success whose BizObject is null both reach the caller as null.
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
            // Stays null unless the Success branch assigns it, so null is the result of every
            // failure.
            DataSet ds = null;
            try
            {
                // Both out parameters get their failure values first, inside the try, which meets
                // the C# rule that out values be assigned before a normal return; only the Success
                // branch later flips isSuccess to true.
                isSuccess = false;
                msgCode = "";

                // A new request object is built on each call, so no request values from an earlier
                // call carry into this one.
                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.Success;

                // The parameter object is passed through as is, with no null check on this side.
                request.BizObject = parameter;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysAdministrationRegion;
                request.FunctionId = Global.Common.Model.EnumFunctionId.GetDataSet;
                // The stored procedure is chosen by the storSeq string through FunctionIdCode;
                // FunctionId stays fixed at GetDataSet.
                request.FunctionIdCode = storSeq;
                // The reply replaces the placeholder response created above; everything below
                // reads only this reply.
                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                // Only Success counts as success; any other EnumRequestResult value takes the
                // failure branch.
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // An explicit cast: a null BizObject yields a null DataSet, and a BizObject of
                    // another type throws InvalidCastException, which the catch below passes on.
                    ds = (DataSet)response.BizObject;
                }
                else
                {
                    // The server's code is copied as is; ds stays null and isSuccess stays false.
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The catch only rethrows, so exceptions from the gateway call or the cast reach
                // the caller instead of being reported through isSuccess and msgCode.
                throw ex;
            }

            return ds;
        }

        // ================================================================
        // 以下为 Tb_SysAdministrationRegion 类的相关方法
        // ================================================================

        /// <summary>
        /// 查询该类所有的数据记录
        /// </summary>
        /// <returns></returns>
        public static List<Tb_SysAdministrationRegion> SelectAll()
        {
            // Throwaway values for the out parameters of the full overload; this overload cannot
            // tell a failed call from a null list.
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            // The parameterless overload sends an empty RequestParameter with sequence 0, which
            // maps to SelectAll.
            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询该类所有的数据记录
        /// </summary>
        /// <param name="parameter">查询数据的条件参数</param>
        /// <param name="storSeq">执行存储过程的序号</param>
        /// <returns></returns>
        public static List<Tb_SysAdministrationRegion> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Same forwarding as the parameterless overload, but with the caller's parameter and
            // sequence passed unchanged.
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
        public static List<Tb_SysAdministrationRegion> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null unless the call succeeds, so callers that need to tell failure apart from a
            // null reply must use this overload and read isSuccess.
            List<Tb_SysAdministrationRegion> rows = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.Success;

                // Unlike SelectList, no PageIndex or PageSize is set, so the request carries only
                // the parameter and the chosen FunctionId.
                request.BizObject = parameter;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysAdministrationRegion;
                // storSeq 0 to 9 maps to SelectAll through SelectAll_9; ActionId names the table.
                switch (storSeq)
                {
                    // Example: storSeq 3 reaches case 3 and sends SelectAll_3; the number itself
                    // is never sent, only the enum value it picks.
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

                // A storSeq of 10 or -1 matches no case, so the request is still sent with
                // whatever FunctionId the new MessageObject started with.
                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast leaves a null BizObject as a null list and throws
                    // InvalidCastException for a reply of any other type, such as a DataSet.
                    rows = (List<Tb_SysAdministrationRegion>)response.BizObject;
                }
                else
                {
                    // On failure rows remains null and only msgCode carries the reason.
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Rethrown to the caller; no exception here is turned into isSuccess being false.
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
        public static List<Tb_SysAdministrationRegion> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // totalCount is still handed back, but isSuccess and msgCode are dropped, so a failure
            // looks like a null list with totalCount 0.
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
        public static List<Tb_SysAdministrationRegion> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysAdministrationRegion> rows = null;
            // Set before the try so the out value is 0 on the failure branch, where only msgCode
            // is filled.
            totalCount = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.Success;

                request.BizObject = parameter;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysAdministrationRegion;
                // Page values go out exactly as given; nothing here checks for zero or negative
                // values.
                request.PageIndex = pageIndex;
                request.PageSize = pageSize;
                // Paged queries use the block SelectList to SelectList_9. Values
                // outside 0 to 9 leave FunctionId unset.
                switch (storSeq)
                {
                    // Example: storSeq 2 with pageIndex 3 and pageSize 20 sends SelectList_2 with
                    // PageIndex 3 and PageSize 20; the SelectAll values are never used in this
                    // method.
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

                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    rows = (List<Tb_SysAdministrationRegion>)response.BizObject;
                    // TotalCount is the total record count, not the page length; with 57 and
                    // pageSize 10 a caller would compute 6 pages by rounding 57 / 10 up.
                    totalCount = response.TotalCount;
                }
                else
                {
                    // On failure rows stays null and totalCount keeps the 0 set above.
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
        public static Tb_SysAdministrationRegion GetSingleObject(int f_Id)
        {
            // The flags are discarded, so a failed lookup returns null just like a Success whose
            // BizObject is null.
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
        public static Tb_SysAdministrationRegion GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Returned as null unless the cast below runs.
            Tb_SysAdministrationRegion row = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.Success;

                // Only the id is sent; the server finds the record by key with GetSingleObject.
                request.BizObject = f_Id;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysAdministrationRegion;
                request.FunctionId = Global.Common.Model.EnumFunctionId.GetSingleObject;
                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject gives a null row; a BizObject of another type throws
                    // InvalidCastException, which the catch passes on.
                    row = (Tb_SysAdministrationRegion)response.BizObject;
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
        public static int Save(Tb_SysAdministrationRegion obj)
        {
            // Returns 0 on failure with no other signal; callers that must tell failure from a
            // real 0 result need the overload with out parameters.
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
        public static int Save(Tb_SysAdministrationRegion obj, out bool isSuccess, out string msgCode)
        {
            // 0 is what the method returns when the call fails.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.Success;

                // The object is sent as is; no field of it is read or checked on this side.
                request.BizObject = obj;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysAdministrationRegion;
                // Save inserts or updates depending on whether the record exists; the
                // returned int is the server's result code or key.
                request.FunctionId = Global.Common.Model.EnumFunctionId.Save;
                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs BizObject to hold a boxed int: null throws
                    // NullReferenceException and a boxed long or a string throws
                    // InvalidCastException, both passed on by the catch.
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
        /// 保存数据对象
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="functionIdCode">一般存储过程序号</param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Null unless the call succeeds; the caller has to cast the returned object itself.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.Success;

                request.BizObject = obj;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysAdministrationRegion;
                // Bulk save with SaveList: the procedure named by functionIdCode decides both the
                // accepted input and the shape of the returned object.
                request.FunctionId = Global.Common.Model.EnumFunctionId.SaveList;
                // The code string is forwarded unchanged; nothing here checks that it is
                // non-empty.
                request.FunctionIdCode = functionIdCode;
                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned without a cast, so a successful null BizObject and a failure both
                    // give null; only isSuccess separates them.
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
            // Drops isSuccess and msgCode, so a failed delete simply returns 0.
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

                // The id string is sent verbatim; it is not parsed, trimmed or checked on this
                // side.
                request.BizObject = strId;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysAdministrationRegion;
                request.FunctionId = Global.Common.Model.EnumFunctionId.Delete;
                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: the reply must hold a boxed int, or the cast
                    // throws and the exception reaches the caller.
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
            // Example: 42 becomes "42" and goes through the string overload that drops the success
            // flags, so a failure returns 0.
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
            // Like the overload above, but keeps isSuccess and msgCode by forwarding to the full
            // string overload.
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
            // A failure returns 0 here with the error code discarded.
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
                request.ActionId = Global.Common.Model.EnumActionId.Tb_SysAdministrationRegion;
                // Update uses Update with the procedure chosen by storSeq; the parameter
                // object carries the values to write.
                request.FunctionId = Global.Common.Model.EnumFunctionId.Update;
                // Unlike SelectAll and SelectList, the procedure is picked by this string in
                // FunctionIdCode rather than by a switch over FunctionId values, so any string the
                // caller passes is sent.
                request.FunctionIdCode = storSeq;
                response = GateWayClient.Services(request);

                enumResult = response.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must be a boxed int; otherwise the cast throws and the catch
                    // passes the exception on.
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
        // 以下为 Tb_SysAdministrationRegion 有关调用后台静态方法进行转换的方法
        // ================================================================

        public static List<Tb_SysAdministrationRegion> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so a DataTable with no rows yields an empty list rather
            // than null.
            List<Tb_SysAdministrationRegion> list = new List<Tb_SysAdministrationRegion>();
            try
            {
                // Rows are added in the order dt.Rows enumerates them; a null dt throws
                // NullReferenceException here, which the catch passes on.
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row is handed to the Tb_SysAdministrationRegion constructor that takes
                    // a DataRow; if it throws on any row, the partly filled list is dropped and
                    // the exception propagates.
                    list.Add(new Tb_SysAdministrationRegion(dr));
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
