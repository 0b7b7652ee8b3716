/*
 * Sends every read and write of service API property records through GateWayClient.Services, so no
 * method here touches data directly. Each full overload fills a fresh MessageObject with a
 * payload, ActionId Tb_ServiceApiProperty and a FunctionId (plus FunctionIdCode or paging where
 * used), sends it, and on EnumRequestResult.Success casts BizObject to the expected type;
 * otherwise it copies Error_Code into msgCode. The shorter overloads pass throwaway out variables
 * to the full one, so their callers see only null or 0 on failure. No state is shared between
 * calls. GetListFromDataTable needs no gateway and turns DataTable rows into model objects.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Global.Common.Model;
using Ticket.Model;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;
using PaymentCenter.Client;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Static client wrapper that sends every service API property operation to the gateway under
    /// action Tb_ServiceApiProperty; the FunctionId numbering matches the SMS channel engine.
    /// </summary>
    public class Tb_ServiceApiProperty_Engine
    {
        /// <summary>
        /// 获取通用数据集
        /// </summary>
        /// <param name="parameter">自定义参数(手工)</param>
        /// <param name="storSeq">调用自定义存储过程编号(手工)</param>
        /// <returns>数据集</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // Throwaway targets for the full overload's out values; they are dropped, so a caller
            // of this overload sees a failed request only as a null DataSet.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取通用数据集
        /// </summary>
        /// <param name="parameter">自定义参数(手工)</param>
        /// <param name="storSeq">调用自定义存储过程编号(手工)</param>
        /// <param name="isSuccess">调用成功标识</param>
        /// <param name="msgCode">返回错误代码</param>
        /// <returns>数据集</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway reports Success, so null is what every failed request
            // returns.
            DataSet dsResult = null;
            try
            {
                // Out parameters must be assigned on every path; setting them first gives false
                // and an empty code until the response says otherwise.
                isSuccess = false;
                msgCode = "";
                MessageObject obj = new MessageObject();
                MessageObject obj2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The request parameter is placed in BizObject unchanged; this method reads none
                // of its contents.
                obj.BizObject = parameter;
                obj.ActionId = EnumActionId.Tb_ServiceApiProperty;
                obj.FunctionId = EnumFunctionId.GetDataSet;
                // Here the stored-procedure choice travels as a string in FunctionIdCode rather
                // than being mapped to a numbered FunctionId as in SelectAll and SelectList, so
                // any code string is passed through unchecked.
                obj.FunctionIdCode = storSeq;
                // One synchronous round trip; an exception thrown by the gateway call goes to the
                // catch below and is thrown again to the caller.
                obj2 = GateWayClient.Services(obj);
                result = obj2.EnumResult;
                // Only Success counts as a result; None or any other value falls to the error
                // branch.
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast expects BizObject to be a DataSet or null; any other type raises
                    // InvalidCastException, which is rethrown by the catch.
                    dsResult = (DataSet)obj2.BizObject;
                }
                else
                {
                    // Error_Code is copied as given, so msgCode may end up null if the response
                    // carries none.
                    msgCode = obj2.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsResult;
        }

        /// <summary>
        /// SelectAll
        /// </summary>
        /// <returns>列表</returns>
        public static List<Tb_ServiceApiProperty> SelectAll()
        {
            // Builds an empty RequestParameter and uses storSeq 0, which the switch in the full
            // overload maps to the plain SelectAll function.
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter pRequestParameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(pRequestParameter, storSeq, out isSuccess, out  msgCode);
        }

        /// <summary>
        /// SelectAll
        /// </summary>
        /// <param name="parameter">自定义参数(手工)</param>
        /// <param name="storSeq">调用自定义存储过程编号(手工)</param>
        /// <returns>列表</returns>
        public static List<Tb_ServiceApiProperty> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Drops isSuccess and msgCode, so a failed request shows up only as a null list, while
            // an empty list means the gateway succeeded with no rows.
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);

        }

        /// <summary>
        /// SelectAll
        /// </summary>
        /// <param name="parameter">自定义参数(手工)</param>
        /// <param name="storSeq">调用自定义存储过程编号(手工)</param>
        /// <param name="isSuccess">调用成功标识</param>
        /// <param name="msgCode">返回错误代码</param>
        /// <returns>列表</returns>
        public static List<Tb_ServiceApiProperty> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Remains null on any non-Success response; callers of the short overloads must check
            // for null before iterating.
            List<Tb_ServiceApiProperty> objResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj = new MessageObject();
                MessageObject obj2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                obj.BizObject = parameter;
                obj.ActionId = EnumActionId.Tb_ServiceApiProperty;
                // Maps the integer storSeq to a FunctionId: 0 gives SelectAll and 1 through 9 give
                // SelectAll_1 to SelectAll_9, e.g. storSeq 3 sends SelectAll_3. Any other value,
                // such as -1 or 10, matches no case, so FunctionId keeps whatever the new
                // MessageObject holds.
                switch (storSeq)
                {
                    case 0:
                        obj.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        obj.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        obj.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        obj.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        obj.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        obj.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        obj.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        obj.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        obj.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        obj.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                obj2 = GateWayClient.Services(obj);
                result = obj2.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast needs a List<Tb_ServiceApiProperty> or null; if Success comes with
                    // a null BizObject the method returns null just as a failure would, and only
                    // isSuccess tells them apart.
                    objResult = (List<Tb_ServiceApiProperty>)obj2.BizObject;
                }
                else
                {
                    msgCode = obj2.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objResult;
        }

        /// <summary>
        /// SelectList
        /// </summary>
        /// <param name="pageIndex">分页开始索引</param>
        /// <param name="pageSize">分页大小</param>
        /// <param name="parameter">自定义参数(手工)</param>
        /// <param name="storSeq">调用自定义存储过程编号(手工)</param>
        /// <param name="totalCount">总记录数</param>
        /// <returns>列表</returns>
        public static List<Tb_ServiceApiProperty> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Keeps totalCount as an out value but drops the success flag and error code; on
            // failure the caller gets null and a count of 0.
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// SelectList
        /// </summary>
        /// <param name="pageIndex">分页开始索引</param>
        /// <param name="pageSize">分页大小</param>
        /// <param name="parameter">自定义参数(手工)</param>
        /// <param name="storSeq">调用自定义存储过程编号(手工)</param>
        /// <param name="totalCount">总记录数</param>
        /// <param name="isSuccess">调用成功标识</param>
        /// <param name="msgCode">返回错误代码</param>
        /// <returns>列表</returns>
        public static List<Tb_ServiceApiProperty> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_ServiceApiProperty> objResult = null;
            // Assigned before the try so totalCount is 0 on every path that does not reach the
            // Success branch.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj = new MessageObject();
                MessageObject obj2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                obj.BizObject = parameter;
                obj.ActionId = EnumActionId.Tb_ServiceApiProperty;
                // Page index and size are forwarded unchecked, so zero or negative values reach
                // the gateway as given.
                obj.PageIndex = pageIndex;
                obj.PageSize = pageSize;
                // Same mapping as SelectAll but for paged functions: 0 gives SelectList, 1 to 9
                // give SelectList_1 to SelectList_9, and any other number sets no FunctionId.
                switch (storSeq)
                {
                    case 0:
                        obj.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        obj.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        obj.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        obj.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        obj.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        obj.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        obj.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        obj.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        obj.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        obj.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                obj2 = GateWayClient.Services(obj);
                result = obj2.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    objResult = (List<Tb_ServiceApiProperty>)obj2.BizObject;
                    // TotalCount is read only on success and comes from the response apart from
                    // the list; per the parameter doc it is the total record count, e.g. 45 with
                    // pageSize 20 means 3 pages.
                    totalCount = obj2.TotalCount;
                }
                else
                {
                    msgCode = obj2.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objResult;
        }
        /// <summary>
        /// GetSingleObject
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns>对象</returns>
        public static Tb_ServiceApiProperty GetSingleObject(int f_Id)
        {
            // Short form for callers that only want the object; a null return covers both a failed
            // request and a Success with no object.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        /// <summary>
        /// GetSingleObject
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="isSuccess">调用成功标识</param>
        /// <param name="msgCode">返回错误代码</param>
        /// <returns>对象</returns>
        public static Tb_ServiceApiProperty GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_ServiceApiProperty objResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj = new MessageObject();
                MessageObject obj2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The integer id is boxed into BizObject and no FunctionIdCode is set, so this
                // lookup always targets the single GetSingleObject function.
                obj.BizObject = f_Id;
                obj.ActionId = EnumActionId.Tb_ServiceApiProperty;
                obj.FunctionId = EnumFunctionId.GetSingleObject;
                obj2 = GateWayClient.Services(obj);
                result = obj2.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A BizObject of another type raises InvalidCastException; a null one gives a
                    // null result identical to the failure case.
                    objResult = (Tb_ServiceApiProperty)obj2.BizObject;
                }
                else
                {
                    msgCode = obj2.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objResult;
        }
        /// <summary>
        /// Save       
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>保存成功记录数</returns>
        public static int Save(Tb_ServiceApiProperty obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Discards the flag and code, so a result of 0 may mean either a failed request or a
            // successful save that reported 0.
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Save       
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="isSuccess">调用成功标识</param>
        /// <param name="msgCode">返回错误代码</param>
        /// <returns>保存成功记录数</returns>
        public static int Save(Tb_ServiceApiProperty obj, out bool isSuccess, out string msgCode)
        {
            int objResult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                // Named obj2 and obj3 because the parameter already uses obj; obj2 is the request
                // and obj3 the response.
                MessageObject obj2 = new MessageObject();
                MessageObject obj3 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The model object itself is the payload, and no FunctionIdCode is set, so Save
                // has no stored-procedure variant.
                obj2.BizObject = obj;
                obj2.ActionId = EnumActionId.Tb_ServiceApiProperty;
                obj2.FunctionId = EnumFunctionId.Save;
                obj3 = GateWayClient.Services(obj2);
                result = obj3.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs the gateway to return a boxed int; null or another type such
                    // as a boxed long throws, and the exception propagates.
                    objResult = (int)obj3.BizObject;
                }
                else
                {
                    msgCode = obj3.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objResult;
        }

        /// <summary>
        /// SaveList
        /// </summary>
        /// <param name="obj">自定义的Model and Object </param>
        /// <param name="functionIdCode">自定义的执行Proc or Sql</param>
        /// <param name="isSuccess">调用成功标识</param>
        /// <param name="msgCode">返回错误代码</param>
        /// <returns>成功保存记录数</returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Stays null on failure; on success it holds whatever BizObject the gateway sent back.
            object objResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj2 = new MessageObject();
                MessageObject obj3 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                obj2.BizObject = obj;
                obj2.ActionId = EnumActionId.Tb_ServiceApiProperty;
                obj2.FunctionId = EnumFunctionId.SaveList;
                // The caller names the procedure or statement directly through functionIdCode, and
                // the payload can be any object, so nothing here checks that the two fit together.
                obj2.FunctionIdCode = functionIdCode;
                obj3 = GateWayClient.Services(obj2);
                result = obj3.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // BizObject is returned without a cast, so the caller must know what type the
                    // chosen FunctionIdCode produces.
                    objResult = obj3.BizObject;
                }
                else
                {
                    msgCode = obj3.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objResult;
        }
        /// <summary>
        /// Delete       
        /// </summary>
        /// <param name="strId"></param>
        /// <returns>删除成功记录数</returns>
        public static int Delete(string strId)
        {
            // Short form of the string delete; returns 0 on failure.
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Delete       
        /// </summary>
        /// <param name="strId"></param>
        /// <param name="isSuccess">调用成功标识</param>
        /// <param name="msgCode">返回错误代码</param>
        /// <returns>删除成功记录数</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int objResult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj = new MessageObject();
                MessageObject obj2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The id goes over as a string; the int overloads below convert with ToString
                // first, e.g. 42 becomes "42", so both forms send the same payload.
                obj.BizObject = strId;
                obj.ActionId = EnumActionId.Tb_ServiceApiProperty;
                obj.FunctionId = EnumFunctionId.Delete;
                obj2 = GateWayClient.Services(obj);
                result = obj2.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: the response must carry a boxed int.
                    objResult = (int)obj2.BizObject;
                }
                else
                {
                    msgCode = obj2.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objResult;
        }

        /// <summary>
        /// Delete       
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns>删除成功记录数</returns>
        public static int Delete(int f_Id)
        {
            // Routes through the string overload that drops the flag and code, so only the count
            // comes back.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// Delete       
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="isSuccess">调用成功标识</param>
        /// <param name="msgCode">返回错误代码</param>
        /// <returns>删除成功记录数</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Converts the id and passes the out parameters straight through to the string
            // overload.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// Update       
        /// </summary>
        /// <param name="parameter">自定义参数(手工)</param>
        /// <param name="storSeq">调用自定义存储过程编号(手工)</param>
        /// <returns>保存成功记录数</returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // Drops the flag and code; a return of 0 cannot be told apart from a failed update.
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Update       
        /// </summary>
        /// <param name="parameter">自定义参数(手工)</param>
        /// <param name="storSeq">调用自定义存储过程编号(手工)</param>
        /// <param name="isSuccess">调用成功标识</param>
        /// <param name="msgCode">返回错误代码</param>
        /// <returns>保存成功记录数</returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int objResult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj = new MessageObject();
                MessageObject obj2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                obj.BizObject = parameter;
                obj.ActionId = EnumActionId.Tb_ServiceApiProperty;
                // Like GetDataSet, Update carries the procedure choice as a string in
                // FunctionIdCode instead of the numbered switch used by the select methods.
                obj.FunctionId = EnumFunctionId.Update;
                obj.FunctionIdCode = storSeq;
                obj2 = GateWayClient.Services(obj);
                result = obj2.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The count is read by unboxing BizObject, so the gateway must answer with a
                    // boxed int on success.
                    objResult = (int)obj2.BizObject;
                }
                else
                {
                    msgCode = obj2.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objResult;
        }
        /// <summary>
        /// 将数据集格式的转换为Model列表格式
        /// </summary>
        /// <param name="dt">The data table.</param>
        /// <returns></returns>
        public static List<Tb_ServiceApiProperty> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so a table with no rows yields an empty list rather than
            // null.
            List<Tb_ServiceApiProperty> ListResult = new List<Tb_ServiceApiProperty>();

            try
            {

                // dt must not be null: reading dt.Rows on null throws NullReferenceException,
                // which is rethrown. Rows are converted in table order, one model per DataRow.
                foreach (DataRow dr in dt.Rows)
                {
                    // Column mapping happens in the Tb_ServiceApiProperty constructor; if it
                    // throws for any row, the exception escapes and no partial list is returned.
                    ListResult.Add(new Tb_ServiceApiProperty(dr));
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ListResult;
        }
    }
}
