/*
 * Sends every read and write of SMS channel configuration records, plus a balance query, through
 * GateWayClient.Services under ActionId Tb_SmsChannelConfig. Each full overload fills a fresh
 * MessageObject with a payload and FunctionId (adding FunctionIdCode or paging where needed),
 * sends it, and on EnumRequestResult.Success casts BizObject to the expected type; otherwise it
 * copies Error_Code into msgCode. Shorter overloads call the full ones with discarded out values,
 * so a failure shows only as null or 0. SmsGetBalance reuses the Update function with a fixed code
 * and reads the response's Result string. GetListFromDataTable converts DataTable rows into models
 * without any gateway call.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Global.Common.Model;
using Ticket.Model;
using Ticket.GateWayClient;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Static client wrapper that sends every SMS channel config operation to the gateway under
    /// action Tb_SmsChannelConfig; each operation is picked by its FunctionId, and the shorter
    /// overloads drop the success flag and error code.
    /// </summary>
    public class Tb_SmsChannelConfig_Engine
    {

        /// <summary>
        /// 获取通用数据集
        /// </summary>
        /// <param name="parameter">自定义参数(手工)</param>
        /// <param name="storSeq">调用自定义存储过程编号(手工)</param>
        /// <returns>数据集</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // The out values are thrown away, so this overload reports a failed request only as a
            // null DataSet.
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
            // Left null unless the response reports Success.
            DataSet dsResult = null;
            try
            {
                // Both out parameters are set at the start so they are assigned on every path;
                // they change only after the response is read.
                isSuccess = false;
                msgCode = "";
                MessageObject obj = new MessageObject();
                MessageObject obj2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The RequestParameter is passed in BizObject as is; nothing here inspects it.
                obj.BizObject = parameter;
                obj.ActionId = EnumActionId.Tb_SmsChannelConfig;
                obj.FunctionId = EnumFunctionId.GetDataSet;
                // The stored-procedure selector is a free string in FunctionIdCode, not the
                // numbered FunctionId mapping used by SelectAll and SelectList, so no range check
                // applies.
                obj.FunctionIdCode = storSeq;
                // A synchronous gateway call; any exception it raises is caught below and thrown
                // again to the caller.
                obj2 = GateWayClient.Services(obj);
                result = obj2.EnumResult;
                // Every result other than Success, including None, is treated as failure.
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // BizObject must be a DataSet or null; any other type raises
                    // InvalidCastException, which propagates.
                    dsResult = (DataSet)obj2.BizObject;
                }
                else
                {
                    // The gateway's Error_Code is passed through unchanged and may be null.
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
        public static List<Tb_SmsChannelConfig> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            // An empty RequestParameter and storSeq 0 select the plain SelectAll function in the
            // full overload.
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
        public static List<Tb_SmsChannelConfig> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Without isSuccess the caller sees null for a failed request and an empty list for a
            // successful one with no rows.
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
        public static List<Tb_SmsChannelConfig> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null is returned for every non-Success response.
            List<Tb_SmsChannelConfig> objResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj = new MessageObject();
                MessageObject obj2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                obj.BizObject = parameter;
                obj.ActionId = EnumActionId.Tb_SmsChannelConfig;
                // storSeq 0 maps to SelectAll and 1 to 9 map to SelectAll_1 to SelectAll_9; for
                // example storSeq 7 sends SelectAll_7. A value outside 0 to 9 sets no FunctionId,
                // so the request goes out with whatever value the new MessageObject holds.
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
                    // The cast needs a List<Tb_SmsChannelConfig> or null; Success with a null
                    // BizObject returns null, the same value a failure returns.
                    objResult = (List<Tb_SmsChannelConfig>)obj2.BizObject;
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
        public static List<Tb_SmsChannelConfig> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Keeps the total count but hides the success flag; on failure the result is null with
            // a count of 0.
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
        public static List<Tb_SmsChannelConfig> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SmsChannelConfig> objResult = null;
            // Set outside the try so totalCount is 0 whenever the Success branch is not reached.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj = new MessageObject();
                MessageObject obj2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                obj.BizObject = parameter;
                obj.ActionId = EnumActionId.Tb_SmsChannelConfig;
                // Paging values go to the gateway without checks, so zero or negative numbers are
                // sent as given.
                obj.PageIndex = pageIndex;
                obj.PageSize = pageSize;
                // Paged counterpart of the SelectAll switch: 0 gives SelectList, 1 to 9 give
                // SelectList_1 to SelectList_9, and other numbers set no FunctionId.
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
                    objResult = (List<Tb_SmsChannelConfig>)obj2.BizObject;
                    // Read only on success; per the parameter doc it is the total record count, so
                    // 45 records with pageSize 20 span 3 pages even though one call returns at
                    // most one page.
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
        public static Tb_SmsChannelConfig GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Drops the flag and code, so a null result may be a failed call or a successful one
            // with no object.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        /// <summary>
        /// GetSingleObject
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="isSuccess">调用成功标识</param>
        /// <param name="msgCode">返回错误代码</param>
        /// <returns>对象</returns>
        public static Tb_SmsChannelConfig GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SmsChannelConfig objResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj = new MessageObject();
                MessageObject obj2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The integer id is boxed as the payload, and with no FunctionIdCode the lookup
                // always uses the single GetSingleObject function.
                obj.BizObject = f_Id;
                obj.ActionId = EnumActionId.Tb_SmsChannelConfig;
                obj.FunctionId = EnumFunctionId.GetSingleObject;
                obj2 = GateWayClient.Services(obj);
                result = obj2.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A BizObject of another type throws InvalidCastException; a null one gives
                    // null, matching the failure result.
                    objResult = (Tb_SmsChannelConfig)obj2.BizObject;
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
        public static int Save(Tb_SmsChannelConfig obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            // The returned count is 0 both when the request fails and when the gateway reports 0.
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Save       
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="isSuccess">调用成功标识</param>
        /// <param name="msgCode">返回错误代码</param>
        /// <returns>保存成功记录数</returns>
        public static int Save(Tb_SmsChannelConfig obj, out bool isSuccess, out string msgCode)
        {
            int objResult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                // obj2 is the outgoing request and obj3 the response, because obj already names
                // the model parameter.
                MessageObject obj2 = new MessageObject();
                MessageObject obj3 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The whole config object is the payload, and no FunctionIdCode is set, so there
                // is no stored-procedure variant of Save.
                obj2.BizObject = obj;
                obj2.ActionId = EnumActionId.Tb_SmsChannelConfig;
                obj2.FunctionId = EnumFunctionId.Save;
                obj3 = GateWayClient.Services(obj2);
                result = obj3.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing requires a boxed int; null or another numeric type throws and the
                    // exception is rethrown.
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
            object objResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj2 = new MessageObject();
                MessageObject obj3 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                obj2.BizObject = obj;
                obj2.ActionId = EnumActionId.Tb_SmsChannelConfig;
                obj2.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode names the procedure or statement to run, and obj can be any type,
                // so matching the payload to the code is up to the caller.
                obj2.FunctionIdCode = functionIdCode;
                obj3 = GateWayClient.Services(obj2);
                result = obj3.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned uncast; the caller must know what type the chosen code produces.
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
            bool isSuccess = false;
            string msgCode = "";
            // Short form returning only the count, 0 on failure.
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
                // The id is sent as a string; the int overloads convert first, so Delete(42) and
                // Delete("42") send the same payload.
                obj.BizObject = strId;
                obj.ActionId = EnumActionId.Tb_SmsChannelConfig;
                obj.FunctionId = EnumFunctionId.Delete;
                obj2 = GateWayClient.Services(obj);
                result = obj2.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The response must hold a boxed int, as with Save and Update.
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
            // Goes through the string overload that discards the flag and code.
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
            // Converts the id with ToString and forwards both out parameters unchanged.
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
            bool isSuccess = false;
            string msgCode = "";
            // Hides the flag and code, so 0 covers both failure and an update that touched
            // nothing.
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
                obj.ActionId = EnumActionId.Tb_SmsChannelConfig;
                // The procedure is chosen by the string in FunctionIdCode; SmsGetBalance below
                // relies on this same FunctionId with its own code.
                obj.FunctionId = EnumFunctionId.Update;
                obj.FunctionIdCode = storSeq;
                obj2 = GateWayClient.Services(obj);
                result = obj2.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxes the count, so a non-int BizObject on success throws.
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
        public static List<Tb_SmsChannelConfig> GetListFromDataTable(DataTable dt)
        {
            // Built before the loop, so an empty table returns an empty list, not null.
            List<Tb_SmsChannelConfig> ListResult = new List<Tb_SmsChannelConfig>();

            try
            {

                // A null dt throws NullReferenceException on dt.Rows, and it is rethrown; rows are
                // converted in table order.
                foreach (DataRow dr in dt.Rows)
                {
                    // The Tb_SmsChannelConfig constructor does the column mapping; an exception
                    // from any row aborts the whole conversion with no partial list.
                    ListResult.Add(new Tb_SmsChannelConfig(dr));
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ListResult;
        }


        /// <summary>
        /// 常用内部方法——获取一个对象的余额
        /// </summary>
        /// <param name="smsConfig"></param>
        /// <returns></returns>
        public static string SmsGetBalance(Tb_SmsChannelConfig smsConfig)
        {
            // Fallback text returned whenever the gateway does not report Success; it is an
            // ordinary string, so callers cannot tell it from a real balance by type.
            string strResult = "余额查询错误";
            try
            {

                MessageObject reqMsgObj = new MessageObject();
                MessageObject resqMsgObj = new MessageObject();
                EnumRequestResult resultEnum = EnumRequestResult.None;
                // The whole config object is sent as the payload rather than an id.
                reqMsgObj.BizObject = smsConfig;
                reqMsgObj.ActionId = EnumActionId.Tb_SmsChannelConfig;
                // The balance query reuses FunctionId Update, and FunctionIdCode "GetBalance"
                // selects the operation, so the answer is read from Result as text, not unboxed
                // from BizObject as Update's count is.
                reqMsgObj.FunctionId = EnumFunctionId.Update;
                reqMsgObj.FunctionIdCode = "GetBalance";

                //获取当前余额
                resqMsgObj = GateWayClient.Services(reqMsgObj);
                // Unlike the other methods, no success flag or error code is exposed; a failure
                // shows only as the fallback text.
                resultEnum = resqMsgObj.EnumResult;
                if (resultEnum == EnumRequestResult.Success)
                {
                    // Returns the response's Result string directly; if Result is null on success,
                    // null is returned instead of the fallback.
                    return resqMsgObj.Result;
                }


            }
            catch (Exception ex)
            {

                throw ex;
            }
            // Reached only when the result is not Success.
            return strResult;
        }
    }
}
