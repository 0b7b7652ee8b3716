/*
 * Wraps each data operation on Tb_SysPlacardReadLog records in a MessageObject request, sends it
 * through Ticket.GateWayClient.GateWayClient.Services, and unpacks the reply. Each gateway method
 * sets ActionId to Tb_SysPlacardReadLog, picks a FunctionId for the operation, and carries its
 * input in BizObject. Some methods also pass a code in FunctionIdCode, or pass paging values. When
 * EnumResult is Success, the reply's BizObject is cast to the expected type and returned.
 * Otherwise the method returns its default of null or 0 and reports Error_Code through msgCode.
 * Short overloads call the full ones and drop the status, and since the class has no fields, calls
 * share no state and need no order.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Ticket.Model;
using Global.Common.Model;
using System.Collections.Generic;

namespace AlvaTor.Client.Engine
{
    /// <summary> 
    /// Tb_SysPlacardReadLog_Engine

    /// </summary>
    public class Tb_SysPlacardReadLog_Engine
    {
        #region 公共方法 根据传入值返回数据集  

        /// <summary>
        /// Convenience overload that discards the success flag and error code. A null return can
        /// mean either a gateway failure or a Success reply whose BizObject was null.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Same gateway pattern as the role engine, with ActionId set to Tb_SysPlacardReadLog. storSeq
        /// goes to the gateway unchanged as FunctionIdCode, and a failure returns null with the
        /// error in msgCode.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet resultProduct = null;
            try
            {
                // Both out values must be assigned before any return. Setting them here gives the
                // failure defaults, which only the Success branch overrides.
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                msg_Obj.BizObject = parameter;
                msg_Obj.ActionId = EnumActionId.Tb_SysPlacardReadLog;
                msg_Obj.FunctionId = EnumFunctionId.GetDataSet;
                msg_Obj.FunctionIdCode = storSeq;

                // The call hands back the reply object directly. Any exception thrown by the
                // gateway client goes to the catch below and is passed on to the caller.
                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast expects the gateway to put a DataSet in BizObject for this ActionId
                    // and FunctionId. Any other type raises InvalidCastException, which the catch
                    // rethrows.
                    resultProduct = (DataSet)resultMsg_Obj.BizObject;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Every exception is rethrown, including cast failures, so such cases reach the
                // caller as exceptions rather than as isSuccess false.
                throw ex;
            }
            return resultProduct;
        }
        #endregion

        #region 公共方法 返回数据记录  

        /// <summary>
        /// Uses an empty parameter and storSeq 0, which maps to SelectAll.
        /// </summary>
        public static List<Tb_SysPlacardReadLog> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            // The out values are discarded here. A null return means the request failed or the
            // reply carried a null body, while an empty list means Success with no rows.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Takes the caller's filter and variant number but drops isSuccess and msgCode.
        /// </summary>
        public static List<Tb_SysPlacardReadLog> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Maps the integer storSeq onto one of ten FunctionId variants, sending the caller's
        /// RequestParameter as the request body. The returned list is null unless EnumResult is
        /// Success.
        /// </summary>
        public static List<Tb_SysPlacardReadLog> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysPlacardReadLog> resultData = null;
            try
            {
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                msg_Obj.BizObject = parameter;
                msg_Obj.ActionId = EnumActionId.Tb_SysPlacardReadLog;
                // Example: storSeq 3 sets FunctionId to SelectAll_3. A value outside 0 to 9, such
                // as -1 or 10, matches no case, so FunctionId keeps whatever a new MessageObject
                // starts with, and the request is still sent.
                switch (storSeq)
                {
                    case 0:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Direct cast, so the gateway must return a List<Tb_SysPlacardReadLog> for the
                    // chosen variant. Anything else raises InvalidCastException, which reaches the
                    // catch.
                    resultData = (List<Tb_SysPlacardReadLog>)resultMsg_Obj.BizObject;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return resultData;
        }
        #endregion

        #region 公共方法 分页返回数据记录  

        /// <summary>
        /// Forwards to the full overload and keeps totalCount. Failure shows only as a null list
        /// with totalCount 0.
        /// </summary>
        public static List<Tb_SysPlacardReadLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Paged counterpart of SelectAll. pageIndex and pageSize travel as fields of the
        /// MessageObject, not inside the parameter, and storSeq chooses SelectList or SelectList_1
        /// to SelectList_9.
        /// </summary>
        public static List<Tb_SysPlacardReadLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysPlacardReadLog> resultData = null;
            // Assigned before the try so that it reads 0 on failure. It is overwritten only on
            // Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                msg_Obj.BizObject = parameter;
                msg_Obj.ActionId = EnumActionId.Tb_SysPlacardReadLog;
                // The paging values are passed on unchecked. Whatever counting convention and
                // range limits apply to them are not enforced in this method.
                msg_Obj.PageIndex = pageIndex;
                msg_Obj.PageSize = pageSize;
                // Example: storSeq 0 gives SelectList and storSeq 9 gives SelectList_9. Any other
                // value leaves FunctionId unset by this switch.
                switch (storSeq)
                {
                    case 0:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    resultData = (List<Tb_SysPlacardReadLog>)resultMsg_Obj.BizObject;
                    // Copied from the reply's own TotalCount field, not from the length of the
                    // returned list.
                    totalCount = resultMsg_Obj.TotalCount;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return resultData;
        }
        #endregion

        #region 公共方法 根据参数获取数据记录  

        /// <summary>
        /// Drops the status. A null result may come from a failed request or from a Success reply
        /// whose BizObject was null.
        /// </summary>
        public static Tb_SysPlacardReadLog GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        public static Tb_SysPlacardReadLog GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SysPlacardReadLog resultData = null;
            try
            {
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // The integer id itself is the request body, boxed into BizObject, unlike the list
                // queries, which send a RequestParameter.
                msg_Obj.BizObject = f_Id;
                msg_Obj.ActionId = EnumActionId.Tb_SysPlacardReadLog;
                msg_Obj.FunctionId = EnumFunctionId.GetSingleObject;
                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // InvalidCastException if the body is not a Tb_SysPlacardReadLog; the catch
                    // passes it on.
                    resultData = (Tb_SysPlacardReadLog)resultMsg_Obj.BizObject;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return resultData;
        }
        #endregion

        #region 公共方法 插入数据  

        /// <summary>
        /// Returns 0 on failure. With the flag dropped, the caller cannot tell that apart from a
        /// Success reply whose value is 0.
        /// </summary>
        public static int Save(Tb_SysPlacardReadLog obj)
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            return Save(obj, out isSuccess, out msgCode);
        }

        public static int Save(Tb_SysPlacardReadLog obj, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // The whole entity is sent as the request body. On Success, the int that comes
                // back is whatever the gateway placed in BizObject.
                msg_Obj.BizObject = obj;
                msg_Obj.ActionId = EnumActionId.Tb_SysPlacardReadLog;
                msg_Obj.FunctionId = EnumFunctionId.Save;
                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs BizObject to be a boxed int exactly. A null or a boxed long
                    // throws here, and the catch rethrows it.
                    result = (int)resultMsg_Obj.BizObject;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        #endregion

        #region 公共方法 插入集合数据  

        /// <summary>
        /// Only a full overload exists. Both the input and the reply are untyped, so the caller
        /// decides what to send and what to cast the result to; functionIdCode is forwarded in
        /// FunctionIdCode.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                msg_Obj.BizObject = obj;
                msg_Obj.ActionId = EnumActionId.Tb_SysPlacardReadLog;
                msg_Obj.FunctionId = EnumFunctionId.SaveList;
                msg_Obj.FunctionIdCode = functionIdCode;
                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned without a cast, so no InvalidCastException can arise here even when
                    // the reply type differs from what the caller expects.
                    result = resultMsg_Obj.BizObject;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        #endregion

        #region 公共方法 根据id删除数据  

        /// <summary>
        /// Sends the id as a string and drops the status. The int overloads below convert their
        /// argument and end up on this path too.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            return Delete(strId, out isSuccess, out msgCode);
        }

        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // Example: Delete(42) arrives here as "42", and that string becomes the request
                // body.
                msg_Obj.BizObject = strId;
                msg_Obj.ActionId = EnumActionId.Tb_SysPlacardReadLog;
                msg_Obj.FunctionId = EnumFunctionId.Delete;
                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: only a boxed int succeeds, and a null or any
                    // other type throws.
                    result = (int)resultMsg_Obj.BizObject;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Converts the id to text, so 42 becomes "42", letting both id forms share one request
        /// path.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// Keeps the isSuccess and msgCode that the string overload reports.
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        #endregion

        #region 公共方法 更新数据  

        /// <summary>
        /// Drops the flag, so a 0 return covers both failure and a Success reply of 0.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Unlike SelectAll, the variant here is a string passed through as FunctionIdCode, while
        /// FunctionId stays Update. The result is unboxed as int on Success.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                msg_Obj.BizObject = parameter;
                msg_Obj.ActionId = EnumActionId.Tb_SysPlacardReadLog;
                msg_Obj.FunctionId = EnumFunctionId.Update;
                msg_Obj.FunctionIdCode = storSeq;
                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (int)resultMsg_Obj.BizObject;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion

        #region 公共方法 实体类转换列表 

        /// <summary>

        /// 从表中获取列表  

        /// </summary>

        public static List<Tb_SysPlacardReadLog> GetListFromDataTable(DataTable dt)
        {
            // The list starts empty, so a table with no rows yields an empty list rather than
            // null.
            List<Tb_SysPlacardReadLog> resultData = new List<Tb_SysPlacardReadLog>();
            try
            {
                // A null dt throws NullReferenceException at this foreach, and the catch rethrows
                // it. Rows are converted in table order.
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row goes to the Tb_SysPlacardReadLog(DataRow) constructor. An exception
                    // on any row stops the loop, and the rows built so far are not returned.
                    resultData.Add(new Tb_SysPlacardReadLog(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return resultData;
        }
        #endregion
    }
}
