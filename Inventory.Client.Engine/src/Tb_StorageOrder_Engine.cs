/*
 * Client-side access to storage order header records: most methods fill a MessageObject with
 * ActionId Tb_StorageOrder, an operation FunctionId and a payload, send it with
 * GateWayClient.Services, and read EnumResult, BizObject, Error_Code and, for paging, TotalCount
 * from the reply. On Success the payload is cast to the return type and isSuccess is set true.
 * Otherwise the default result (null or 0) is returned with the gateway's Error_Code in msgCode.
 * Overloads without out parameters reach a full overload and discard the outcome flags. No fields
 * exist, so each call stands alone; GetListFromDataTable converts DataRows locally without a
 * gateway call.
 */
using System;
using System.Collections.Generic;
using Inventory.Model;
using System.Data;
using Ticket.GateWayClient;
using Global.Common.Model;

namespace Inventory.Client.Engine
{
    /// <summary>
    /// 物品库存订单
    /// </summary> 
    public class Tb_StorageOrder_Engine
    {
        
        #region GetDataSet(获得用于报表的数据集)

        /// <summary>
        /// 获得数据集（用于报表）
        /// </summary>
        /// <param name="parameter">查询条件</param>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // The short overload cannot tell a failed request from a null data set; use the
            // four-argument form to get the error code.
            bool isSuccess;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获得数据集（用于报表）
        /// </summary>
        /// <param name="parameter">查询条件</param>
        /// <param name="isSuccess">操作是否成功</param>
        /// <param name="msgCode">操作码</param> 
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success.
            DataSet dataResult = null;
            try
            {
                // Assigned first so both out values are defined on every normal return; a caught
                // exception is rethrown instead.
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject rtnMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.Failure;
                // The RequestParameter is the payload. The storSeq string goes through
                // FunctionIdCode unparsed, while the query methods below map an int to a
                // FunctionId.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_StorageOrder;
                messageObject.FunctionId = EnumFunctionId.GetDataSet;
                messageObject.FunctionIdCode = storSeq;
                // A synchronous gateway call; every field read below comes from the message it
                // returns.
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                // Any result other than Success, whatever its value, is handled as a failure.
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast throws InvalidCastException for a payload that is not a DataSet. A
                    // null payload becomes a null result with isSuccess true.
                    dataResult = (DataSet)rtnMessageObject.BizObject;
                }
                else
                {
                    // Failure detail is only this code; the return value stays null.
                    msgCode = rtnMessageObject.Error_Code;
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions from the call or the cast go back to the caller and are not turned
                // into isSuccess false.
                throw ex;
            }
            return dataResult;
        }

        #endregion

        #region SelectAll(获取全部)

        /// <summary>
        /// 获取所有物品库存订单对象集合
        /// </summary>
        /// <returns>物品库存订单对象集合</returns>
        public static List<Tb_StorageOrder> SelectAll()
        {
            // The parameterless overload sends an empty RequestParameter with storSeq 0, which
            // maps to SelectAll.
            bool isSuccess;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获取所有物品库存订单对象集合
        /// </summary>
        /// <param name="parameter">条件集合</param>
        /// <returns>物品库存订单对象集合</returns>
        public static List<Tb_StorageOrder> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Passes storSeq unchanged; for example SelectAll(parameter, 1) sends SelectAll_1.
            bool isSuccess;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }


         /// <summary>
        /// 获取所有物品库存订单对象集合
        /// </summary>
        /// <param name="parameter">条件集合</param>
        /// <param name="isSuccess">操作是否成功</param>
        /// <param name="msgCode">操作码</param>  
        /// <returns>物品库存订单对象集合</returns>
        public static List<Tb_StorageOrder> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null on failure, otherwise the gateway's list, which may be empty.
            List<Tb_StorageOrder> dataResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject rtnMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.Failure;
                // The filter rides in BizObject and FunctionIdCode is not set; the query variant
                // is chosen only by the FunctionId the switch picks.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_StorageOrder;
                // storSeq must be 0 to 9. Each value picks its own GetListAllN function, for
                // example 3 gives SelectAll_3. Any other value matches no case, so FunctionId
                // keeps whatever a new MessageObject starts with.
                switch(storSeq)
	           {
                // Case 0 sends SelectAll without a suffix, and 1 to 9 send SelectAll_1 through
                // SelectAll_9; for example storSeq 9 gives SelectAll_9.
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
                
                // The message is sent even when storSeq hit no case.
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a List of Tb_StorageOrder; another type throws
                    // InvalidCastException, which the catch rethrows.
                    dataResult = (List<Tb_StorageOrder>)rtnMessageObject.BizObject;
                }
                else
                {
                    // The caller gets null plus this code when the gateway reports anything but
                    // Success.
                    msgCode = rtnMessageObject.Error_Code;
                }
            }
            catch (System.Exception ex)
            {
                // The exception reaches the caller in place of a list.
                throw ex;
            }
            return dataResult;
        }

        #endregion

        #region SelectList(分页查询)
        /// <summary>
        /// 分页获取物品库存订单数据
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="parameter">查询条件</param>
        /// <param name="totalCount">总行数</param>
        /// <returns>分页物品库存订单对象集合</returns>
        public static List<Tb_StorageOrder> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // totalCount stays an out value even here so paging callers keep the count while the
            // success flag and code are dropped.
            bool isSuccess;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 分页获取物品库存订单对象集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="parameter">查询条件</param>
        /// <param name="totalCount">总行数</param>
        /// <param name="isSuccess">操作是否成功</param>
        /// <param name="msgCode">操作码</param> 
        /// <returns>分页物品库存订单对象集合</returns>
        public static List<Tb_StorageOrder> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success.
            List<Tb_StorageOrder> dataResult = null;
            // Zeroed before the try so a failed request reports 0 rows in total.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject rtnMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.Failure;
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_StorageOrder;
                // Page position and size are copied unchecked; this method does not fix whether
                // the first page is 0 or 1.
                messageObject.PageIndex = pageIndex;
                messageObject.PageSize = pageSize;
                // Same 0 to 9 mapping as SelectAll, but to the SelectList family, for example 7 gives SelectList_7.
                // Out-of-range values leave FunctionId unset by this switch.
                switch(storSeq)
	           {
                // Case 0 sends the plain SelectList; each N from 1 to 9 sends SelectList_N.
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
                // Sent whether or not storSeq matched; this method does not check the range.
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This cast throws if the payload is not a List of Tb_StorageOrder; the catch
                    // rethrows.
                    dataResult = (List<Tb_StorageOrder>)rtnMessageObject.BizObject;
                    // Copied only on success and separate from the page list, so callers needing
                    // the overall count read this, not the list's Count.
                    totalCount = rtnMessageObject.TotalCount;
                }
                else
                {
                    // totalCount keeps its 0 and the list stays null on this path.
                    msgCode = rtnMessageObject.Error_Code;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return dataResult;
        }

        #endregion

        #region GetSingleObject(获取单条)
        /// <summary>
        /// 通过F_ID获取单个物品库存订单对象
        /// </summary>
        /// <param name="f_Id">F_Id</param> 
        /// <returns>物品库存订单对象</returns>
        public static Tb_StorageOrder GetSingleObject(int f_Id)
        {
            // Returns null for a failed request and for a successful reply without an object
            // alike.
            bool isSuccess;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 通过F_ID获取单个物品库存订单对象
        /// </summary>
        /// <param name="f_Id">F_Id</param>
        /// <param name="isSuccess">操作是否成功</param>
        /// <param name="msgCode">操作码</param>
        /// <returns>物品库存订单对象</returns>
        public static Tb_StorageOrder GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the reply is Success.
            Tb_StorageOrder dataResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject rtnMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.Failure;
                // The id is boxed straight into BizObject, not wrapped in a RequestParameter.
                messageObject.BizObject = f_Id;
                messageObject.ActionId = EnumActionId.Tb_StorageOrder;
                messageObject.FunctionId = EnumFunctionId.GetSingleObject;
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload yields null with isSuccess true, so only the full overload
                    // separates "not found" from a failed call.
                    dataResult = (Tb_StorageOrder)rtnMessageObject.BizObject;
                }
                else
                {
                    // msgCode carries the gateway's code; the return is null.
                    msgCode = rtnMessageObject.Error_Code;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return dataResult;
        }
        #endregion

        #region Save(保存)
        /// <summary>
        /// 保存物品库存订单
        /// </summary>
        /// <param name="obj">物品库存订单</param>
        /// <returns>影响行数</returns>
        public static int Save(Tb_StorageOrder obj)
        {
            // 0 on failure; a successful reply may also hold 0, which only the full overload
            // distinguishes.
            bool isSuccess;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 保存物品库存订单
        /// </summary>
        /// <param name="obj">物品库存订单</param>
        /// <param name="isSuccess">操作是否成功</param>
        /// <param name="msgCode">操作码</param>
        /// <returns>影响行数</returns>
        public static int Save(Tb_StorageOrder obj, out bool isSuccess, out string msgCode)
        {
            // The default 0 is returned on any non-Success reply.
            int dataResult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject rtnMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.Failure;
                // The order object goes as the payload unchanged, with no FunctionIdCode.
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_StorageOrder;
                messageObject.FunctionId = EnumFunctionId.Save;
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This unboxes a boxed int. A null payload throws NullReferenceException and
                    // other types InvalidCastException, both rethrown.
                    dataResult = (int)rtnMessageObject.BizObject;
                }
                else
                {
                    msgCode = rtnMessageObject.Error_Code;
                }
            }
            catch (System.Exception ex)
            {
                // No count is returned when this path runs; the caller gets the exception.
                throw ex;
            }
            return dataResult;
        }

        #endregion

        #region SaveList(批量保存)
        /// <summary>
        /// 保存实体
        /// </summary>
        /// <param name="obj">实体对象</param>
        /// <param name="isSuccess">操作是否成功</param>
        /// <param name="msgCode">操作码</param>
        /// <returns>保存结果</returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Untyped in and out, with no short overload; the caller picks the payload and casts
            // the reply itself.
            object dataResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject rtnMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.Failure;
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_StorageOrder;
                messageObject.FunctionId = EnumFunctionId.SaveList;
                // Passed through unchanged; GetDataSet and Update put their storSeq string in this
                // same field.
                messageObject.FunctionIdCode = functionIdCode;
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned as an object without a cast, so a type mismatch shows up only where
                    // the caller casts it.
                    dataResult = rtnMessageObject.BizObject;
                }
                else
                {
                    // On failure the method returns null along with this code.
                    msgCode = rtnMessageObject.Error_Code;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return dataResult;
        }
        #endregion

        #region Delete(删除-多个编号用逗号隔开)

        /// <summary>
        /// 根据主键删除可删除的数据
        /// </summary>
        /// <param name="strId">Id编号，如果多个，则以逗号隔开</param>
        /// <returns>影响行数</returns>
        public static int Delete(string strId)
        {
            // Returns 0 on failure with the error code discarded.
            bool isSuccess;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据主键删除可删除的数据
        /// </summary>
        /// <param name="strId">Id编号，如果多个，则以逗号隔开</param>
        /// <param name="isSuccess">操作是否成功</param>
        /// <param name="msgCode">操作码</param>
        /// <returns>影响行数</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int dataResult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject rtnMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.Failure;
                // The id string is sent whole, neither split nor checked, so "5,8" goes out as one
                // request.
                messageObject.BizObject = strId;
                messageObject.ActionId = EnumActionId.Tb_StorageOrder;
                messageObject.FunctionId = EnumFunctionId.Delete;
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxed as the count; a null or non-int payload throws and is rethrown.
                    dataResult = (int)rtnMessageObject.BizObject;
                }
                else
                {
                    msgCode = rtnMessageObject.Error_Code;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return dataResult;
        }

        /// <summary>
        /// 根据编号删除数据
        /// </summary>
        /// <param name="f_Id">编号</param>
        /// <returns>影响行数</returns>
        public static int Delete(int f_Id)
        {
            // The id becomes its decimal string, so 17 is sent as "17" through the string overload
            // with the same FunctionId.
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// 根据编号删除数据
        /// </summary>
        /// <param name="f_Id">编号</param>
        /// <param name="isSuccess">操作是否成功</param>
        /// <param name="msgCode">操作码</param>
        /// <returns>影响行数</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Forwards to the full string overload so the caller still gets isSuccess and msgCode.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion

        #region Update(修改)
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="parameter">修改条件</param>
        /// <returns>影响行数</returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // Returns 0 on failure; the error code is dropped.
            bool isSuccess;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="parameter">修改条件</param>
        /// <param name="isSuccess">操作是否成功</param>
        /// <param name="msgCode">操作码</param>
        /// <returns>影响行数</returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int dataResult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject rtnMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.Failure;
                // The same shape as GetDataSet: the parameter in BizObject and storSeq in
                // FunctionIdCode, with FunctionId Update.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_StorageOrder;
                messageObject.FunctionId = EnumFunctionId.Update;
                messageObject.FunctionIdCode = storSeq;
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a boxed int, as in Save and Delete.
                    dataResult = (int)rtnMessageObject.BizObject;
                }
                else
                {
                    // The caller gets 0 and this code.
                    msgCode = rtnMessageObject.Error_Code;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return dataResult;
        }

        #endregion

        /// <summary>
        /// 从DataTable里获得数据实体集合
        /// </summary>
        /// <param name="dt">datatable数据表</param>
        /// <returns>物品库存订单实体对象集合</returns>
        public static List<Tb_StorageOrder> GetListFromDataTable(DataTable dt)
        {
            // Created up front, so a table with no rows gives an empty list.
            List<Tb_StorageOrder> list = new List<Tb_StorageOrder>();
            try
            {
              // A null dt throws NullReferenceException, which is rethrown. Rows are read in table
              // order.
              foreach (DataRow dr in dt.Rows)
                {
                    // Each row goes through the model's DataRow constructor; a failure on any row
                    // ends the loop and reaches the caller.
                    list.Add(new Tb_StorageOrder(dr));
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            // Needs no gateway round trip, so it can turn tables from a GetDataSet result into
            // orders.
            return list;
        }
			
    }
}
