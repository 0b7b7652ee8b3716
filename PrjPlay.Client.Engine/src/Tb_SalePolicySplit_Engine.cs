/*
 * Client engine for Tb_SalePolicySplit records with the same shape as the
 * Tb_PrjPlaySalePolicyExNoSeat engine, differing only in the ActionId it sends and the entity type
 * it casts replies to. Each worker fills a MessageObject with input, ActionId and FunctionId,
 * passes it to GateWayClient.Services, and branches on the reply's EnumResult. On Success it
 * unpacks the payload. On any other result it returns null or 0 and reports Error_Code through
 * msgCode. The short overloads discard that status, and GetListFromDataTable maps rows without
 * calling the gateway.
 */
using System;
using System.Collections.Generic;
using PrjPlay.Model;

using Ticket.GateWayClient;
using Global.Common.Model;
using System.Data;

using PrjPlay.Utils;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Holds no fields, so nothing is cached between calls and every method can be called in any
    /// order.
    /// </summary>
    public class Tb_SalePolicySplit_Engine
    {
        #region 获取DataSet

        /// <summary>
        /// A status-free wrapper. A failed request can only be seen as a null DataSet.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = String.Empty;

            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// storSeq is a string here and is copied into FunctionIdCode untouched, unlike the integer
        /// storSeq that the SelectAll and SelectList overloads map to function ids.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet result = null;

            try
            {
                // Assigned first so both out values hold false and an empty string unless the
                // reply changes them.
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject messageObj = new MessageObject();
                MessageObject senderMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                messageObj.BizObject = parameter;
                messageObj.ActionId = EnumActionId.Tb_SalePolicySplit;
                messageObj.FunctionId = EnumFunctionId.GetDataSet;
                messageObj.FunctionIdCode = storSeq;

                // An exception thrown by the gateway call is not converted into msgCode. It passes
                // through the catch block to the caller.
                senderMessage = GateWayClient.Services(messageObj);
                requestResult = senderMessage.EnumResult;

                switch (requestResult)
                {
                    case EnumRequestResult.Success:
                        isSuccess = true;
                        // If the Success payload is not a DataSet, this cast throws
                        // InvalidCastException.
                        result = (DataSet)senderMessage.BizObject;
                        break;
                    default:
                        // Covers None and every other non-Success result. result stays null and
                        // msgCode receives the reply's Error_Code.
                        msgCode = senderMessage.Error_Code;
                        break;
                }

            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return result;

        }
        #endregion

        #region 查询所有数据
        /// <summary>
        /// Always requests the plain SelectAll function id, because it passes a new empty
        /// RequestParameter and storSeq 0.
        /// </summary>
        public static List<Tb_SalePolicySplit> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = String.Empty;

            RequestParameter parameter = new RequestParameter();
            int storeySeq = 0;

            return SelectAll(parameter, storeySeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Discards the worker's status, so a null return may mean failure or a Success reply with
        /// no payload.
        /// </summary>
        public static List<Tb_SalePolicySplit> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = String.Empty;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);

        }

        /// <summary>
        /// storSeq 0 gives SelectAll, and 1 to 9 give SelectAll_1 through I. For
        /// example, 9 selects SortByFieldI.
        /// </summary>
        public static List<Tb_SalePolicySplit> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_SalePolicySplit> result = null;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject messageObj = new MessageObject();
                MessageObject senderMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                messageObj.BizObject = parameter;
                messageObj.ActionId = EnumActionId.Tb_SalePolicySplit;
                // The mapping is one to one. For example, 9 sets SelectAll_9. Any value outside 0
                // to 9 assigns no FunctionId, yet the message is still sent.
                switch (storSeq)
                {
                    case 0:
                        messageObj.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                senderMessage = GateWayClient.Services(messageObj);
                requestResult = senderMessage.EnumResult;

                switch (requestResult)
                {
                    case EnumRequestResult.Success:
                        isSuccess = true;
                        // The reply's payload is returned by reference as a typed list. A payload
                        // of another type makes this cast throw.
                        result = (List<Tb_SalePolicySplit>)senderMessage.BizObject;
                        break;
                    default:
                        msgCode = senderMessage.Error_Code;
                        break;
                }

            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return result;

        }

        #endregion

        #region 分页

        #region 分页

        /// <summary>
        /// Status is dropped, but totalCount still flows back from the worker's out parameter.
        /// </summary>
        public static List<Tb_SalePolicySplit> SelectList(int pageIndex, int pageSize, RequestParameter parameter,
             int storSeq, out int totalCount)
        {

            bool isSuccess = false;
            string msgCode = String.Empty;


            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);

        }

        /// <summary>
        /// pageIndex and pageSize are sent unchecked. storSeq maps 0 to SelectList and 1 to 9 to
        /// the SortByField variants.
        /// </summary>
        public static List<Tb_SalePolicySplit> SelectList(int pageIndex, int pageSize, RequestParameter parameter,
              int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            // Assigned before the try so the out value is always set. It keeps 0 on every
            // non-Success reply.
            totalCount = 0;

            List<Tb_SalePolicySplit> result = null;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject messageObj = new MessageObject();
                MessageObject senderMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;


                messageObj.BizObject = parameter;
                messageObj.ActionId = EnumActionId.Tb_SalePolicySplit;
                // No range check is done on the page values. For example, pageIndex 0 with
                // pageSize 50 is sent exactly as 0 and 50.
                messageObj.PageIndex = pageIndex;
                messageObj.PageSize = pageSize;

                // For example, storSeq 2 sets SelectList_2. Values outside 0 to 9 fall through
                // with no FunctionId set.
                switch (storSeq)
                {
                    case 0:
                        messageObj.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        messageObj.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        messageObj.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        messageObj.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        messageObj.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        messageObj.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        messageObj.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        messageObj.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        messageObj.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        messageObj.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                senderMessage = GateWayClient.Services(messageObj);
                requestResult = senderMessage.EnumResult;

                switch (requestResult)
                {
                    case EnumRequestResult.Success:
                        isSuccess = true;
                        result = (List<Tb_SalePolicySplit>)senderMessage.BizObject;
                        // Read from the reply's TotalCount, independent of how many items the
                        // returned page holds.
                        totalCount = senderMessage.TotalCount;

                        break;
                    default:
                        msgCode = senderMessage.Error_Code;
                        break;
                }

            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return result;

        }

        #endregion

        #endregion

        #region 根据特定主键查询单个

        /// <summary>
        /// An instance method, unlike every other member here, so callers need an engine object.
        /// The implicit parameterless constructor is the only one.
        /// </summary>
        public Tb_SalePolicySplit GetSingleObject(Int32 f_Id)
        {
            bool isSuccess = false;
            string msgCode = String.Empty;

            return GetSingleObject(f_Id, out isSuccess, out msgCode);

        }

        public Tb_SalePolicySplit GetSingleObject(Int32 f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SalePolicySplit result = null;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject messageObj = new MessageObject();
                MessageObject senderMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // The key goes out boxed in BizObject by itself, with no RequestParameter around
                // it.
                messageObj.BizObject = f_Id;
                messageObj.ActionId = EnumActionId.Tb_SalePolicySplit;
                messageObj.FunctionId = EnumFunctionId.GetSingleObject;

                senderMessage = GateWayClient.Services(messageObj);
                requestResult = senderMessage.EnumResult;

                switch (requestResult)
                {
                    case EnumRequestResult.Success:
                        isSuccess = true;
                        // Null comes back both on failure and on a Success reply with a null
                        // payload, so check isSuccess to tell them apart.
                        result = (Tb_SalePolicySplit)senderMessage.BizObject;
                        break;
                    default:
                        msgCode = senderMessage.Error_Code;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return result;

        }

        #endregion

        #region 增加,修改

        /// <summary>
        /// Wrapper that returns 0 on failure because the worker's status is discarded.
        /// </summary>
        public static int Save(Tb_SalePolicySplit obj)
        {
            bool isSuccess = false;
            string msgCode = String.Empty;

            return Save(obj, out isSuccess, out msgCode);
        }


        public static int Save(Tb_SalePolicySplit obj, out bool isSuccess, out string msgCode)
        {
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject messageObj = new MessageObject();
                MessageObject senderMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // The entity is sent as is. This method does not look at its id or fields.
                messageObj.BizObject = obj;
                messageObj.ActionId = EnumActionId.Tb_SalePolicySplit;
                messageObj.FunctionId = EnumFunctionId.Save;

                senderMessage = GateWayClient.Services(messageObj);
                requestResult = senderMessage.EnumResult;

                switch (requestResult)
                {
                    case EnumRequestResult.Success:
                        isSuccess = true;
                        // The Success payload must be a boxed int. Any other type throws
                        // InvalidCastException, and null throws NullReferenceException.
                        result = (int)senderMessage.BizObject;
                        break;
                    default:
                        msgCode = senderMessage.Error_Code;
                        break;
                }

            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return result;
        }

        /// <summary>
        /// No status-free overload exists, so batch saves always report isSuccess and msgCode.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object result = null;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject messageObj = new MessageObject();
                MessageObject senderMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // obj is untyped and is not checked here. functionIdCode goes out unchanged as
                // FunctionIdCode.
                messageObj.BizObject = obj;
                messageObj.ActionId = EnumActionId.Tb_SalePolicySplit;
                messageObj.FunctionId = EnumFunctionId.SaveList;
                messageObj.FunctionIdCode = functionIdCode;

                senderMessage = GateWayClient.Services(messageObj);
                requestResult = senderMessage.EnumResult;

                switch (requestResult)
                {
                    case EnumRequestResult.Success:
                        isSuccess = true;
                        // The payload is returned uncast, so the type question moves to the caller
                        // and nothing here can throw a cast error.
                        result = senderMessage.BizObject;
                        break;
                    default:
                        msgCode = senderMessage.Error_Code;
                        break;
                }

            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return result;

        }

        #endregion

        #region 删除

        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = String.Empty;

            return Delete(strId, out isSuccess, out msgCode);
        }


        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject messageObj = new MessageObject();
                MessageObject senderMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // The string id is sent unchanged. Null or empty values are not rejected here.
                messageObj.BizObject = strId;
                messageObj.ActionId = EnumActionId.Tb_SalePolicySplit;
                messageObj.FunctionId = EnumFunctionId.Delete;

                senderMessage = GateWayClient.Services(messageObj);
                requestResult = senderMessage.EnumResult;

                switch (requestResult)
                {
                    case EnumRequestResult.Success:
                        isSuccess = true;
                        // As with Save, a Success reply must hold a boxed int or this line throws.
                        result = (int)senderMessage.BizObject;
                        break;
                    default:
                        msgCode = senderMessage.Error_Code;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return result;

        }

        /// <summary>
        /// Int32 f_Id: ID 
        /// </summary>
        public static int Delete(Int32 f_Id)
        {
            // Turns the key into text and reuses the string overload. For example, 7 becomes "7".
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// Int32 f_Id: ID 
        /// </summary>
        public static int Delete(Int32 f_Id, out bool isSuccess, out string msgCode)
        {
            // Shares the string path, so numeric and text ids for the same record produce the same
            // request.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        #endregion

        #region 更新

        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = String.Empty;

            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject messageObj = new MessageObject();
                MessageObject senderMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // The input is a RequestParameter, not an entity. storSeq is forwarded in
                // FunctionIdCode without any mapping.
                messageObj.BizObject = parameter;
                messageObj.ActionId = EnumActionId.Tb_SalePolicySplit;
                messageObj.FunctionId = EnumFunctionId.Update;
                messageObj.FunctionIdCode = storSeq;

                senderMessage = GateWayClient.Services(messageObj);
                requestResult = senderMessage.EnumResult;

                switch (requestResult)
                {
                    case EnumRequestResult.Success:
                        isSuccess = true;
                        // Unboxes the reply as an int, so a Success reply with any other payload
                        // throws.
                        result = (int)senderMessage.BizObject;
                        break;
                    default:
                        msgCode = senderMessage.Error_Code;
                        break;
                }

            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return result;
        }

        #endregion

        #region  客户端辅助函数

        /// <summary>
        /// Maps each row through the DataRow constructor in table order. An empty table yields an
        /// empty list, and a null dt throws at dt.Rows.
        /// </summary>
        public static List<Tb_SalePolicySplit> GetListFromDataTable(DataTable dt)
        {
            List<Tb_SalePolicySplit> result = new List<Tb_SalePolicySplit>();

            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // A constructor failure on any row abandons the list built so far and rethrows
                    // to the caller.
                    result.Add(new Tb_SalePolicySplit(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }
            return result;

        }

        #endregion

    }
}
