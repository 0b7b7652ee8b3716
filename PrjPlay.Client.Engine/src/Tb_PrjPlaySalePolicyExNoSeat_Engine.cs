/*
 * Client-side engine that turns each data operation on Tb_PrjPlaySalePolicyExNoSeat records into
 * one MessageObject request sent through GateWayClient.Services, then unpacks the reply. Every
 * worker method stamps the same ActionId, picks a FunctionId for the operation, puts its input in
 * BizObject and reads EnumResult. On Success it casts BizObject to the expected type and sets
 * isSuccess. Otherwise it copies Error_Code into msgCode and returns null or 0. Overloads without
 * out parameters forward to a worker and drop the status, and GetListFromDataTable converts rows
 * locally without any gateway call.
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
    /// Declares no fields, so calls share no state, need no set order, and each result comes from
    /// its own gateway round trip.
    /// </summary>
    public class Tb_PrjPlaySalePolicyExNoSeat_Engine
    {
        #region 获取DataSet

        /// <summary>
        /// Forwards to the four-argument GetDataSet and discards its status, so a failed request
        /// shows up only as a null DataSet.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = String.Empty;

            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// storSeq is not interpreted here. It is copied into FunctionIdCode as given, so any
        /// string, null included, reaches the gateway unchanged.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet result = null;

            try
            {
                // The out values are set at the start of the try, so every normal return has them
                // assigned. On Success, msgCode keeps this empty string.
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject messageObj = new MessageObject();
                MessageObject senderMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                messageObj.BizObject = parameter;
                messageObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyExNoSeat;
                messageObj.FunctionId = EnumFunctionId.GetDataSet;
                messageObj.FunctionIdCode = storSeq;

                // Only the reply's EnumResult decides the branch below. An exception from this
                // call or from the cast leaves through the catch block, so it never appears in
                // isSuccess or msgCode.
                senderMessage = GateWayClient.Services(messageObj);
                requestResult = senderMessage.EnumResult;

                switch (requestResult)
                {
                    case EnumRequestResult.Success:
                        isSuccess = true;
                        // A plain reference cast. A Success reply whose payload is not a DataSet
                        // throws InvalidCastException, and a null payload yields a null result.
                        result = (DataSet)senderMessage.BizObject;
                        break;
                    default:
                        // Every result other than Success, None included, lands here. result stays
                        // null, so isSuccess is what tells a failure apart from a Success reply
                        // with a null payload.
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
        /// Queries with a fresh empty RequestParameter and storSeq 0, so it always requests the
        /// plain SelectAll function id.
        /// </summary>
        public static List<Tb_PrjPlaySalePolicyExNoSeat> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = String.Empty;

            RequestParameter parameter = new RequestParameter();
            int storeySeq = 0;

            return SelectAll(parameter, storeySeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Same query as the worker overload, with the status discarded, so a failure comes back as
        /// null.
        /// </summary>
        public static List<Tb_PrjPlaySalePolicyExNoSeat> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = String.Empty;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);

        }

        /// <summary>
        /// storSeq picks the sort variant. 0 is plain SelectAll, and 1 to 9 map to SortByFieldA
        /// through SortByFieldI, so 3 selects SelectAll_3.
        /// </summary>
        public static List<Tb_PrjPlaySalePolicyExNoSeat> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySalePolicyExNoSeat> result = null;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject messageObj = new MessageObject();
                MessageObject senderMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                messageObj.BizObject = parameter;
                messageObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyExNoSeat;
                // storSeq 1 sends SelectAll_1 and 9 sends SelectAll_9. A value outside 0 to 9,
                // such as -1 or 10, matches no case, so FunctionId keeps whatever the new
                // MessageObject started with, and the request is still sent.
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
                        // The cast hands back the very list object carried by the reply. A payload
                        // of another type throws InvalidCastException.
                        result = (List<Tb_PrjPlaySalePolicyExNoSeat>)senderMessage.BizObject;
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
        /// Drops isSuccess and msgCode but still returns totalCount, because that value comes from
        /// the worker's own out parameter.
        /// </summary>
        public static List<Tb_PrjPlaySalePolicyExNoSeat> SelectList(int pageIndex, int pageSize, RequestParameter parameter,
             int storSeq, out int totalCount)
        {

            bool isSuccess = false;
            string msgCode = String.Empty;


            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);

        }

        /// <summary>
        /// Sends pageIndex and pageSize unchanged, with no range check here. storSeq maps 0 to
        /// SelectList and 1 to 9 to SelectList_1 through I.
        /// </summary>
        public static List<Tb_PrjPlaySalePolicyExNoSeat> SelectList(int pageIndex, int pageSize, RequestParameter parameter,
              int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            // Set before the try so the out value is assigned on every path. It stays 0 unless the
            // reply is Success.
            totalCount = 0;

            List<Tb_PrjPlaySalePolicyExNoSeat> result = null;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject messageObj = new MessageObject();
                MessageObject senderMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;


                messageObj.BizObject = parameter;
                messageObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyExNoSeat;
                // Page values are copied as given. For example, pageIndex 3 with pageSize 20 is
                // sent as 3 and 20, and negative or zero values are not caught here.
                messageObj.PageIndex = pageIndex;
                messageObj.PageSize = pageSize;

                // Same mapping as SelectAll but for the SelectList family. For example, 4 sets
                // SelectList_4, and a value outside 0 to 9 sets nothing.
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
                        result = (List<Tb_PrjPlaySalePolicyExNoSeat>)senderMessage.BizObject;
                        // Taken from the reply's TotalCount, not from the size of the returned
                        // list, so it can exceed the page length.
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
        /// The only instance method pair in the class, so a caller needs an object. No constructor
        /// or fields are declared, so a plain new engine is enough.
        /// </summary>
        public Tb_PrjPlaySalePolicyExNoSeat GetSingleObject(Int32 f_Id)
        {
            bool isSuccess = false;
            string msgCode = String.Empty;

            return GetSingleObject(f_Id, out isSuccess, out msgCode);

        }

        public Tb_PrjPlaySalePolicyExNoSeat GetSingleObject(Int32 f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlaySalePolicyExNoSeat result = null;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject messageObj = new MessageObject();
                MessageObject senderMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // The key goes out as a boxed Int32 in BizObject, not inside a RequestParameter as
                // with the query methods.
                messageObj.BizObject = f_Id;
                messageObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyExNoSeat;
                messageObj.FunctionId = EnumFunctionId.GetSingleObject;

                senderMessage = GateWayClient.Services(messageObj);
                requestResult = senderMessage.EnumResult;

                switch (requestResult)
                {
                    case EnumRequestResult.Success:
                        isSuccess = true;
                        // A Success reply with a null payload returns null, the same value a
                        // failure returns. Only isSuccess separates the two.
                        result = (Tb_PrjPlaySalePolicyExNoSeat)senderMessage.BizObject;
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
        /// Forwards to the worker Save and discards the status, so a failure returns 0.
        /// </summary>
        public static int Save(Tb_PrjPlaySalePolicyExNoSeat obj)
        {
            bool isSuccess = false;
            string msgCode = String.Empty;

            return Save(obj, out isSuccess, out msgCode);
        }


        public static int Save(Tb_PrjPlaySalePolicyExNoSeat obj, out bool isSuccess, out string msgCode)
        {
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject messageObj = new MessageObject();
                MessageObject senderMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // The whole entity is sent under one FunctionId. No check on its id or contents
                // happens here.
                messageObj.BizObject = obj;
                messageObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyExNoSeat;
                messageObj.FunctionId = EnumFunctionId.Save;

                senderMessage = GateWayClient.Services(messageObj);
                requestResult = senderMessage.EnumResult;

                switch (requestResult)
                {
                    case EnumRequestResult.Success:
                        isSuccess = true;
                        // An unboxing cast. On Success the payload must be a boxed int, otherwise
                        // the cast throws. A null payload throws NullReferenceException.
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
        /// The batch counterpart of Save has no status-free overload, so callers always receive
        /// isSuccess and msgCode.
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

                // obj is untyped, so nothing here checks that it is a list or holds
                // Tb_PrjPlaySalePolicyExNoSeat items. functionIdCode travels unchanged in
                // FunctionIdCode.
                messageObj.BizObject = obj;
                messageObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyExNoSeat;
                messageObj.FunctionId = EnumFunctionId.SaveList;
                messageObj.FunctionIdCode = functionIdCode;

                senderMessage = GateWayClient.Services(messageObj);
                requestResult = senderMessage.EnumResult;

                switch (requestResult)
                {
                    case EnumRequestResult.Success:
                        isSuccess = true;
                        // Returned as object with no cast, so no cast can fail here. The caller
                        // must know what type the reply carries.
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

                // The id string is sent as given, so null or an empty string still goes out to the
                // gateway.
                messageObj.BizObject = strId;
                messageObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyExNoSeat;
                messageObj.FunctionId = EnumFunctionId.Delete;

                senderMessage = GateWayClient.Services(messageObj);
                requestResult = senderMessage.EnumResult;

                switch (requestResult)
                {
                    case EnumRequestResult.Success:
                        isSuccess = true;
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
            // Converts the key with ToString and reuses the string path. For example, 42 is sent
            // as "42".
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// Int32 f_Id: ID 
        /// </summary>
        public static int Delete(Int32 f_Id, out bool isSuccess, out string msgCode)
        {
            // Shares the string overload's code path, so a numeric id and its text form produce
            // identical requests.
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

        /// <summary>
        /// Takes a RequestParameter rather than an entity. storSeq is copied into FunctionIdCode
        /// with no mapping, unlike the integer storSeq of the query methods.
        /// </summary>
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

                messageObj.BizObject = parameter;
                messageObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyExNoSeat;
                messageObj.FunctionId = EnumFunctionId.Update;
                messageObj.FunctionIdCode = storSeq;

                senderMessage = GateWayClient.Services(messageObj);
                requestResult = senderMessage.EnumResult;

                switch (requestResult)
                {
                    case EnumRequestResult.Success:
                        isSuccess = true;
                        // As in Save and Delete, a Success reply must carry a boxed int, or this
                        // unboxing throws.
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
        /// Builds one record per row through the DataRow constructor, keeping row order. An empty
        /// table returns an empty list, and a null dt throws before any row is read.
        /// </summary>
        public static List<Tb_PrjPlaySalePolicyExNoSeat> GetListFromDataTable(DataTable dt)
        {
            List<Tb_PrjPlaySalePolicyExNoSeat> result = new List<Tb_PrjPlaySalePolicyExNoSeat>();

            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // If the constructor throws on any row, the partly filled list is abandoned
                    // and the exception reaches the caller.
                    result.Add(new Tb_PrjPlaySalePolicyExNoSeat(dr));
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
