/*
 * Sends requests for the Tb_BusinessLogInfo action through GateWayClient.Services and unpacks the
 * replies. Every gateway call builds a fresh MessageObject with ActionId Tb_BusinessLogInfo, a
 * FunctionId for the operation and a payload in BizObject, then reads EnumResult on the reply. On
 * Success it casts BizObject to the expected type and sets isSuccess; otherwise it copies
 * Error_Code into msgCode and returns null or 0. Short overloads fill in throwaway isSuccess and
 * msgCode values and forward to the full overloads, so they report failure only through that null
 * or 0.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Global.Common.Model;
using Ticket.Model;
using Ticket.GateWayClient;

namespace AlvaTor.Client.Log.Engine
{
    public class Tb_BusinessLogInfo_Engine
    {
        #region  根据储存过程查询数据集(返回：DataSet)
        /// <summary>
        /// Convenience form that throws away isSuccess and msgCode, so a failed call and a
        /// successful reply carrying no DataSet both come back as null. Use the four-argument
        /// overload when the Error_Code matters.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Here storSeq is a string copied as-is into FunctionIdCode while FunctionId stays
        /// GetDataSet, so the stored procedure is chosen by that code; SelectAll and SelectList
        /// instead turn an int into separate FunctionId members.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet ds = null;
            try
            {
                // These defaults stand for the failure case: isSuccess is only raised on Success,
                // and msgCode is only overwritten from Error_Code in the else branch.
                isSuccess = false;
                msgCode = "";
                // returnObject's new instance and result's Failure value are placeholders; both
                // are replaced by the gateway reply before being read.
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_BusinessLogInfo;
                messageObject.FunctionId = EnumFunctionId.GetDataSet;
                messageObject.FunctionIdCode = storSeq;
                // The gateway call is synchronous; any exception it raises goes to the catch below
                // and is thrown on to the caller instead of turning into isSuccess false.
                returnObject = GateWayClient.Services(messageObject);
                result = returnObject.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Explicit cast: a payload that is not a DataSet throws InvalidCastException,
                    // while a null payload gives null with isSuccess true.
                    ds = (DataSet)returnObject.BizObject;
                }
                else
                {
                    // On failure ds stays null and only the gateway's Error_Code is passed back.
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Null here means either the failure branch ran or the gateway returned a null payload
            // on Success; isSuccess tells the two apart.
            return ds;
        }
        #endregion

        #region  根据储存过程查询集合(返回：List<Tb_BusinessLogInfo>)
        /// <summary>
        /// 根据储存过程查询集合
        /// </summary>
        public static List<Tb_BusinessLogInfo> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            // With an empty RequestParameter and storSeq 0, the request uses FunctionId SelectAll
            // and no parameter values are set by this method.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据储存过程查询集合
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <param name="storSeq">存储过程序号</param>
        public static List<Tb_BusinessLogInfo> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Same call as the full overload with the out values dropped; null means either
            // failure or a success whose payload was null.
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据储存过程查询集合
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误信息</param>
        /// <returns></returns>
        public static List<Tb_BusinessLogInfo> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_BusinessLogInfo> objList = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                // The whole RequestParameter is sent as the payload; its contents are not checked
                // or read here.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_BusinessLogInfo;
                // storSeq 0 maps to SelectAll and 1 through 9 to SelectAll_1 through SelectAll_9,
                // e.g. storSeq 4 sends SelectAll_4. A value outside 0 to 9, such as 10 or -1,
                // matches no case, so FunctionId is not assigned here and keeps whatever the new
                // MessageObject holds.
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
                returnObject = GateWayClient.Services(messageObject);
                result = returnObject.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a List<Tb_BusinessLogInfo>; any other type throws
                    // InvalidCastException, and a null payload returns null with isSuccess true.
                    objList = (List<Tb_BusinessLogInfo>)returnObject.BizObject;
                }
                else
                {
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // objList is null after a failed reply, so callers that loop over it must check first.
            return objList;
        }
        #endregion

        #region  根据分页储存过程查询集合(返回：List<Tb_BusinessLogInfo>)
        /// <summary>
        /// 根据分页储存过程查询集合
        /// </summary>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="parameter">参数</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <param name="totalCount">总个数</param>
        public static List<Tb_BusinessLogInfo> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Only isSuccess and msgCode are discarded here; totalCount is still passed through to
            // the caller.
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据分页储存过程查询集合
        /// </summary>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="parameter">参数</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <param name="totalCount">总个数</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误信息</param>
        /// <returns></returns>
        public static List<Tb_BusinessLogInfo> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_BusinessLogInfo> objList = null;
            // Assigned before the try so totalCount is 0 whenever the reply is not Success; it is
            // only replaced alongside objList.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                // The filter object and the paging values travel separately: RequestParameter in
                // BizObject, page index and size in their own message fields.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_BusinessLogInfo;
                // pageIndex and pageSize are copied with no range check, so values such as 0 or a
                // negative size reach the gateway unchanged.
                messageObject.PageIndex = pageIndex;
                messageObject.PageSize = pageSize;
                // Each case must name the Page variant of the matching SelectAll entry. For
                // example, storSeq 3 is SelectAll_3 there and SelectList_3
                // here.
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
                returnObject = GateWayClient.Services(messageObject);
                result = returnObject.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    objList = (List<Tb_BusinessLogInfo>)returnObject.BizObject;
                    // TotalCount is read from the reply separately from the list, so it need not
                    // equal objList.Count for the returned page.
                    totalCount = returnObject.TotalCount;
                }
                else
                {
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objList;
        }
        #endregion

        #region  根据主键查询数据(返回：Tb_BusinessLogInfo)
        public static Tb_BusinessLogInfo GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            // A failed lookup and a success with a null payload both give null here, since the
            // flags are dropped.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// The key is sent as a boxed int payload with GetSingleObject. A missing record comes back as
        /// whatever the gateway returns, so it may be null with isSuccess true.
        /// </summary>
        public static Tb_BusinessLogInfo GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_BusinessLogInfo obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                // Unlike the list queries, the payload is the key itself rather than a
                // RequestParameter.
                messageObject.BizObject = f_Id;
                messageObject.ActionId = EnumActionId.Tb_BusinessLogInfo;
                messageObject.FunctionId = EnumFunctionId.GetSingleObject;
                returnObject = GateWayClient.Services(messageObject);
                result = returnObject.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A payload of any other type throws InvalidCastException, which the catch
                    // rethrows.
                    obj = (Tb_BusinessLogInfo)returnObject.BizObject;
                }
                else
                {
                    // msgCode is the only detail kept from a failed lookup; obj stays null.
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj;
        }
        #endregion

        #region  保存数据(返回：int)
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="obj">业务实体</param>
        /// <returns>影响行数</returns>
        public static int Save(Tb_BusinessLogInfo obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Dropping the flags means a failed save returns 0, the same as a reply whose int
            // payload is 0.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="obj">业务实体</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误信息</param>
        /// <returns></returns>
        public static int Save(Tb_BusinessLogInfo obj, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                // The entity object is sent whole with FunctionId Save; no field of it is read or
                // checked in this method.
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_BusinessLogInfo;
                messageObject.FunctionId = EnumFunctionId.Save;
                returnObject = GateWayClient.Services(messageObject);
                enumResult = returnObject.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing: the payload must be a boxed int. A null payload throws
                    // NullReferenceException and another type InvalidCastException, and the catch
                    // passes both on.
                    result = (int)returnObject.BizObject;
                }
                else
                {
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion

        #region  保存数据集合(返回：object)
        /// <summary>
        /// 保存数据集合
        /// </summary>
        /// <param name="obj">数据集合</param>
        /// <param name="functionIdCode">方法序号</param>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Unlike the other writes, the reply payload is returned as a plain object with no
            // cast, so its type is whatever the gateway put in BizObject; it stays null on
            // failure.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_BusinessLogInfo;
                messageObject.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode rides with the fixed SaveList FunctionId, the same way storSeq
                // does in GetDataSet and Update.
                messageObject.FunctionIdCode = functionIdCode;
                returnObject = GateWayClient.Services(messageObject);
                enumResult = returnObject.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = returnObject.BizObject;
                }
                else
                {
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion

        #region  批量删除数据(返回：int)
        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="strId">主键串</param>
        /// <returns>影响行数</returns>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            // 0 comes back both on failure and when the reply count is 0; use the out overload to
            // tell them apart.
            return Delete(strId, out isSuccess, out msgCode);
        }


        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="strId">主键串</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误信息</param>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                // The key string is sent unparsed; this method neither splits nor checks it, so an
                // empty string reaches the gateway as it is.
                messageObject.BizObject = strId;
                messageObject.ActionId = EnumActionId.Tb_BusinessLogInfo;
                messageObject.FunctionId = EnumFunctionId.Delete;
                returnObject = GateWayClient.Services(messageObject);
                enumResult = returnObject.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a boxed int; otherwise the cast throws and the catch
                    // rethrows.
                    result = (int)returnObject.BizObject;
                }
                else
                {
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion

        #region  删除数据(返回：int)
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="f_Id">唯一值</param>
        /// <returns>影响行数</returns>
        public static int Delete(int f_Id)
        {
            // Converts the key to its decimal text, e.g. 42 becomes "42", and reuses the string
            // path, so single and batch deletes send the same Delete request.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="f_Id">唯一值</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误信息</param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // isSuccess and msgCode come straight from the string overload, with the key converted
            // as in the overload above.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion

        #region  根据储存过程修改数据(返回：int)
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// storSeq is a string sent as FunctionIdCode under the fixed FunctionId Update; the result
        /// is the int unboxed from the reply payload, or 0 when the reply is not Success.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_BusinessLogInfo;
                messageObject.FunctionId = EnumFunctionId.Update;
                messageObject.FunctionIdCode = storSeq;
                returnObject = GateWayClient.Services(messageObject);
                enumResult = returnObject.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (int)returnObject.BizObject;
                }
                else
                {
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion

        #region  从DataTable中转换数据(返回：List<Tb_BusinessLogInfo>)
        /// <summary>
        /// 从DataTable中转换数据
        /// </summary>
        /// <param name="dt">数据源</param>
        public static List<Tb_BusinessLogInfo> GetListFromDataTable(DataTable dt)
        {
            // Starts with an empty list, so an empty table gives an empty list rather than null,
            // unlike the gateway methods' failure result.
            List<Tb_BusinessLogInfo> objList = new List<Tb_BusinessLogInfo>();
            try
            {
                // A null dt throws NullReferenceException here, which the catch rethrows; rows are
                // otherwise converted in table order.
                foreach (DataRow dr in dt.Rows)
                {
                    // Column-to-property mapping lives in the Tb_BusinessLogInfo(DataRow)
                    // constructor; if it throws for any row, the loop stops and the rows already
                    // converted are not returned.
                    objList.Add(new Tb_BusinessLogInfo(dr));
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return objList;
        }
        #endregion
    }
}
