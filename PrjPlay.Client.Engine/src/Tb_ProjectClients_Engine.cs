/*
 * Maps each Tb_ProjectClients operation onto a single gateway request, in the same shape as the
 * Tb_PrjPlay engine. Each short overload supplies throwaway status locals and calls its full
 * overload. The full overload sets ActionId, a FunctionId and a payload, calls
 * GateWayClient.Services once, and unpacks the reply. List, object, DataSet and model results are
 * null and int results are 0 when the reply is not Success. Most catch blocks build a label from
 * the class, the method and its key argument, such as the sequence, id or functionIdCode, before
 * calling ExceptionUtil.SendExptionEmail.
 */
using System;
using System.Data;
using System.Collections.Generic;
using PrjPlay.Client.Engine;
using Ticket.ExceptionUtil;
using Global.Common.Model;
using Ticket.GateWayClient;
using PrjPlay.Model;


namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Client engine for Tb_ProjectClients records. Every call builds a MessageObject with ActionId
    /// Tb_ProjectClients and sends it through GateWayClient.Services. A response other than Success is
    /// reported through isSuccess and msgCode and does not throw. Exceptions are emailed with a
    /// function label and then thrown again.
    /// </summary>
    public class Tb_ProjectClients_Engine
    {
        #region 通过共通查询得到dataset
        /// <summary>
        /// Forwards to the full overload and discards its status outputs, so a failed request
        /// appears only as a null DataSet.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success.
            DataSet dataSet = null;

            try
            {
                // Both out parameters are assigned at the top of the try, so they have defined
                // values on every normal return.
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                requestMessage.BizObject = parameter;
                requestMessage.ActionId = EnumActionId.Tb_ProjectClients;
                requestMessage.FunctionId = EnumFunctionId.GetDataSet;
                // The string storSeq travels as FunctionIdCode, whereas the int storSeq of
                // SelectAll and SelectList picks the FunctionId itself.
                requestMessage.FunctionIdCode = storSeq;

                // The only remote call; the empty reply object created above is replaced and never
                // read.
                responseMessage = GateWayClient.Services(requestMessage);
                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast throws if the payload is not a DataSet, and that exception goes
                    // into the catch below.
                    dataSet = (DataSet)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label embeds storSeq, so "5" gives "Tb_ProjectClients_Engine.GetDataSet_5"
                // and the report names the routine involved.
                string functionName = String.Format("Tb_ProjectClients_Engine.GetDataSet_{0}", storSeq);
                // The exception is handed to ExceptionUtil under the name Tb_ProjectClients before
                // the rethrow, so the caller still receives it.
                ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectClients", functionName);
                throw ex;
            }

            return dataSet;
        }
        #endregion 通过共通查询得到dataset

        
        /// <summary>
        /// Select All
        /// </summary>
        /// <returns></returns>
        public static List<Tb_ProjectClients> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            // No conditions are set on this RequestParameter, so it asks for rows without
            // filtering on this side.
            RequestParameter parameter = new RequestParameter();
            // Sequence 0 maps to SelectAll, the unnumbered select function.
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Select All with a condition - RequestParameter
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static List<Tb_ProjectClients> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Select All with a condition - RequestParameter
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static List<Tb_ProjectClients> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null on failure; on Success it holds the list the gateway returned.
            List<Tb_ProjectClients> returnList = null;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                requestMessage.BizObject = parameter;
                requestMessage.ActionId = EnumActionId.Tb_ProjectClients;

                // Ten branches: 0 picks SelectAll and 1 to 9 pick SelectAll_1 through SelectAll_9.
                // Any other value matches no case, so no FunctionId is assigned here.
                switch (storSeq)
                {
                    case 0:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                responseMessage = GateWayClient.Services(requestMessage);
                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a List<Tb_ProjectClients> or null; otherwise the cast
                    // throws and the catch reports it.
                    returnList = (List<Tb_ProjectClients>)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label uses the raw sequence, so storSeq 2 yields
                // "Tb_ProjectClients_Engine.SelectAll_2", even for a value that matched no case
                // above.
                string functionName = String.Format("Tb_ProjectClients_Engine.SelectAll_{0}", storSeq);
                ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectClients", functionName);
                throw ex;
            }

            return returnList;
        }
        /// <summary>
        /// Select All with a condition - RequestParameter
        /// 带条件带分页
        /// </summary>
        /// <param name="parameter">查询条件</param>
        /// <param name="storSeq">添加第几个存储过程</param>
        /// <returns></returns>
        public static List<Tb_ProjectClients> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Discards the status outputs but still returns totalCount through its out parameter.
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Select All with a condition - RequestParameter
        /// 带条件带分页
        /// </summary>
        /// <param name="parameter">查询条件</param>
        /// <param name="storSeq">添加第几个存储过程</param>
        /// <param name="isSuccess">执行是否成功</param>
        /// <param name="totalCount">总条数</param>
        /// <param name="msgCode">错误时返回的错误信息</param>
        /// <returns></returns>
        public static List<Tb_ProjectClients> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_ProjectClients> returnList = null;
            // Set before the try so that it stays 0 whenever the request fails or throws before
            // the Success branch.
            totalCount = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                requestMessage.BizObject = parameter;
                requestMessage.ActionId = EnumActionId.Tb_ProjectClients;
                // Page index and page size go into the message unchanged; nothing here checks
                // their range.
                requestMessage.PageIndex = pageIndex;
                requestMessage.PageSize = pageSize;

                // Same mapping as SelectAll but onto the list functions: 0 picks SelectList and n
                // from 1 to 9 picks SelectList_n, so storSeq 7 sends SelectList_7.
                switch (storSeq)
                {
                    case 0:
                        requestMessage.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                responseMessage = GateWayClient.Services(requestMessage);

                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    returnList = (List<Tb_ProjectClients>)responseMessage.BizObject;
                    // TotalCount is taken from the reply message rather than from the list's
                    // Count, so it can describe more rows than this page holds.
                    totalCount = responseMessage.TotalCount;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label records the sequence, for example
                // "Tb_ProjectClients_Engine.SelectList_3" for storSeq 3.
                string functionName = String.Format("Tb_ProjectClients_Engine.SelectList_{0}", storSeq);
                ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectClients", functionName);
                throw ex;
            }


            return returnList;
        }

        /// <summary>
        ///  Get Single Model  - int F_Id
       /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static Tb_ProjectClients GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Get Single Model with parameter - int F_Id
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static Tb_ProjectClients GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_ProjectClients SingleObject = null;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // The int id itself is the payload; no RequestParameter is sent for this lookup.
                requestMessage.BizObject = f_Id;
                requestMessage.ActionId = EnumActionId.Tb_ProjectClients;
                requestMessage.FunctionId = EnumFunctionId.GetSingleObject;
                responseMessage = GateWayClient.Services(requestMessage);
                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A payload of another type makes this cast throw; a null payload returns null
                    // with isSuccess still true.
                    SingleObject = (Tb_ProjectClients)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label embeds the id, so f_Id 15 is reported as
                // "Tb_ProjectClients_Engine.GetSingleObject(15)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectClients", String.Format("Tb_ProjectClients_Engine.GetSingleObject({0})", f_Id));
                throw ex;
            }

            return SingleObject;
        }

        /// <summary>
        /// Discards the status outputs, so 0 is the only failure signal a caller of this overload
        /// gets.
        /// </summary>
        public static int Save(Tb_ProjectClients obj)
        {

            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Sends the whole record to Save. The int returned on success comes from the gateway
        /// payload, and 0 is returned on failure.
        /// </summary>
        public static int Save(Tb_ProjectClients obj, out bool isSuccess, out string msgCode)
        {
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // The whole object is the payload; nothing here checks or changes its fields
                // before sending.
                requestMessage.BizObject = obj;
                requestMessage.ActionId = EnumActionId.Tb_ProjectClients;
                requestMessage.FunctionId = EnumFunctionId.Save;
                responseMessage = GateWayClient.Services(requestMessage);
                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs a boxed int payload; a null or differently typed payload
                    // throws and is reported through the catch.
                    result = (int)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label reads obj.F_Id, so a record with F_Id 9 is reported as
                // "Tb_ProjectClients_Engine.Save(9)".
                string err_code = String.Format("Tb_ProjectClients_Engine.Save({0})", obj.F_Id);
                ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectClients", err_code);
                throw ex;
            }

            return result;
        }


        /// <summary>
        /// Sends an arbitrary payload to SaveList. functionIdCode selects the server-side
        /// routine. The untyped gateway result is returned as is, with no cast.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // The payload can be any object, for example a list of records; its type is not
                // checked here.
                requestMessage.BizObject = obj;
                requestMessage.ActionId = EnumActionId.Tb_ProjectClients;
                requestMessage.FunctionId = EnumFunctionId.SaveList;
                requestMessage.FunctionIdCode = functionIdCode;
                responseMessage = GateWayClient.Services(requestMessage);
                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label carries functionIdCode, so the report shows which SaveList routine was
                // requested.
                string err_code = String.Format("Tb_ProjectClients_Engine.SaveList.functionIdCode:{0}", functionIdCode);
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", err_code);
                throw ex;

            }

            return result;
        }

        /// <summary>
        /// Delete - IdList <string>
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }


        /// <summary>
        /// Delete - IdList <string>
        /// </summary>
        /// <param name="strId"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            // Stays 0 unless the gateway returns Success.
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // strId is sent exactly as given, with no splitting or validation on this side.
                requestMessage.BizObject = strId;
                requestMessage.ActionId = EnumActionId.Tb_ProjectClients;
                requestMessage.FunctionId = EnumFunctionId.Delete;
                responseMessage = GateWayClient.Services(requestMessage);
                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: the payload must be a boxed int, or the cast
                    // throws.
                    result = (int)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // strId is copied verbatim into the label, so "4,7" gives
                // "Tb_ProjectClients_Engine.Delete(4,7)".
                string err_code = String.Format("Tb_ProjectClients_Engine.Delete({0})", strId);
                ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectClients", err_code);
                throw ex;
            }

            return result;
        }


        /// <summary>
        /// Delete - Single Model - int F_Id
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static int Delete(int f_Id)
        {
            // The id becomes its decimal string, so 42 is sent as "42" through the string
            // overload.
            return Delete(f_Id.ToString());
        }
        
        /// <summary>
        /// Delete - Single Model - int F_Id
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion as above, but isSuccess and msgCode are passed back to the caller.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// Discards the status outputs; a failed update shows up only as a 0 result.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Sends parameter with FunctionId Update and storSeq as FunctionIdCode. On Success it
        /// returns the unboxed int payload, and otherwise 0 with Error_Code in msgCode.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                requestMessage.BizObject = parameter;
                requestMessage.ActionId = EnumActionId.Tb_ProjectClients;
                requestMessage.FunctionId = EnumFunctionId.Update;
                requestMessage.FunctionIdCode = storSeq;

                responseMessage = GateWayClient.Services(requestMessage);
                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (int)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label embeds storSeq, for example "Tb_ProjectClients_Engine.Update_2".
                string functionName = String.Format("Tb_ProjectClients_Engine.Update_{0}", storSeq);
                ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectClients", functionName);
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Builds one Tb_ProjectClients per DataRow through its DataRow constructor, in row order.
        /// An empty table gives an empty list, never null, and a null dt throws at dt.Rows.
        /// </summary>
        public static List<Tb_ProjectClients> GetListFromDataTable(DataTable dt)
        {
            List<Tb_ProjectClients> returnList = new List<Tb_ProjectClients>();

            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    returnList.Add(new Tb_ProjectClients(dr));
                }
            }
            catch (Exception ex)
            {
                // This label carries no argument, so the report does not identify which row
                // failed, and the rows converted so far are discarded.
                ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectClients", "Tb_ProjectClients_Engine.GetListFromDataTable()");
                throw ex;
            }
            return returnList;
        }
    }
}
