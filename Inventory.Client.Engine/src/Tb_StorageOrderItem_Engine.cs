/*
 * Client-side access to storage order item records: most methods build a MessageObject with
 * ActionId Tb_StorageOrderItem, a FunctionId naming the operation and a payload in BizObject, send
 * it through GateWayClient.Services, and unpack the reply. A reply whose EnumResult is Success has
 * its BizObject cast to the method's return type and sets isSuccess true. Any other result leaves
 * the default return value (null or 0) and copies the reply's Error_Code into msgCode. Overloads
 * without out parameters forward, directly or through another overload, to a version that has
 * them, and drop the outcome flags. The class holds no fields, so calls share no state and can be
 * made in any order; GetListFromDataTable is the only method that makes no gateway call.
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
    /// 物品库存订单明细
    /// </summary> 
    public class Tb_StorageOrderItem_Engine
    {
        
        #region GetDataSet(获得用于报表的数据集)

        /// <summary>
        /// 获得数据集（用于报表）
        /// </summary>
        /// <param name="parameter">查询条件</param>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // This overload drops isSuccess and msgCode, so a failed request and a successful
            // reply with a null payload both come back as null; callers that need the error code
            // must use the four-argument overload.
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
            // Stays null unless the gateway reports Success, so null is the failure result seen by
            // callers of the short overload.
            DataSet dataResult = null;
            try
            {
                // The out values are set at the start so they hold false and "" on every path that
                // returns normally; only the branches below change them.
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject rtnMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.Failure;
                // The whole RequestParameter is the payload, and storSeq is passed as a string in
                // FunctionIdCode without being checked here. SelectAll and SelectList instead turn
                // an int storSeq into a FunctionId.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_StorageOrderItem;
                messageObject.FunctionId = EnumFunctionId.GetDataSet;
                messageObject.FunctionIdCode = storSeq;
                // The call is synchronous; the returned message carries the result code, the
                // payload and, for paged calls, a total count.
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                // Only Success counts as success; every other EnumRequestResult value takes the
                // failure branch.
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast throws InvalidCastException if the payload is not a DataSet. A null
                    // payload casts to null without error while isSuccess stays true.
                    dataResult = (DataSet)rtnMessageObject.BizObject;
                }
                else
                {
                    // Error_Code is copied as the gateway sent it; on the success path msgCode
                    // stays "".
                    msgCode = rtnMessageObject.Error_Code;
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions from the gateway call or from a cast go back to the caller, so a
                // thrown error never turns into isSuccess false with a null result.
                throw ex;
            }
            return dataResult;
        }

        #endregion

        #region SelectAll(获取全部)

        /// <summary>
        /// 获取所有物品库存订单明细对象集合
        /// </summary>
        /// <returns>物品库存订单明细对象集合</returns>
        public static List<Tb_StorageOrderItem> SelectAll()
        {
            // Like the other short overloads, this drops isSuccess and msgCode and returns null on
            // failure.
            bool isSuccess;
            string msgCode = "";
            // An empty RequestParameter with storSeq 0 selects SelectAll.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获取所有物品库存订单明细对象集合
        /// </summary>
        /// <param name="parameter">条件集合</param>
        /// <returns>物品库存订单明细对象集合</returns>
        public static List<Tb_StorageOrderItem> SelectAll(RequestParameter parameter, int storSeq)
        {
            // storSeq reaches the switch in the full overload unchanged; for example
            // SelectAll(parameter, 3) sends SelectAll_3.
            bool isSuccess;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }


         /// <summary>
        /// 获取所有物品库存订单明细对象集合
        /// </summary>
        /// <param name="parameter">条件集合</param>
        /// <param name="isSuccess">操作是否成功</param>
        /// <param name="msgCode">操作码</param>  
        /// <returns>物品库存订单明细对象集合</returns>
        public static List<Tb_StorageOrderItem> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null on failure. On success it is whatever list the gateway returned, which may be
            // empty.
            List<Tb_StorageOrderItem> dataResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject rtnMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.Failure;
                // The filter is the payload and storSeq only chooses the FunctionId.
                // FunctionIdCode is left unset here, unlike GetDataSet and Update.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_StorageOrderItem;
                // Valid storSeq is 0 to 9, mapping to GetListAllN, for example 0 gives
                // SelectAll. Values outside that range match no case and leave FunctionId as a
                // new MessageObject has it.
                switch(storSeq)
	           {
                // Case 0 sends the unsuffixed SelectAll, and each N from 1 to 9 sends SelectAll_N.
                // For example, storSeq 4 gives SelectAll_4, while -1 or 10 hit no case.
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
                
                // The message is sent whether or not storSeq matched a case; this method has no
                // guard against a value outside 0 to 9.
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a List of Tb_StorageOrderItem. Any other type throws
                    // InvalidCastException, which the catch rethrows.
                    dataResult = (List<Tb_StorageOrderItem>)rtnMessageObject.BizObject;
                }
                else
                {
                    // On failure the method returns null along with this code; the caller decides
                    // how to report it.
                    msgCode = rtnMessageObject.Error_Code;
                }
            }
            catch (System.Exception ex)
            {
                // Rethrows after isSuccess and msgCode have already been set to their starting
                // values; the caller gets the exception instead of a return value.
                throw ex;
            }
            return dataResult;
        }

        #endregion

        #region SelectList(分页查询)
        /// <summary>
        /// 分页获取物品库存订单明细数据
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="parameter">查询条件</param>
        /// <param name="totalCount">总行数</param>
        /// <returns>分页物品库存订单明细对象集合</returns>
        public static List<Tb_StorageOrderItem> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // The paged short overload keeps totalCount as an out value so paging controls still
            // get the count. It drops only isSuccess and msgCode.
            bool isSuccess;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 分页获取物品库存订单明细对象集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="parameter">查询条件</param>
        /// <param name="totalCount">总行数</param>
        /// <param name="isSuccess">操作是否成功</param>
        /// <param name="msgCode">操作码</param> 
        /// <returns>分页物品库存订单明细对象集合</returns>
        public static List<Tb_StorageOrderItem> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success; a successful empty page comes back as whatever
            // list the gateway sent.
            List<Tb_StorageOrderItem> dataResult = null;
            // Set before the try so totalCount is 0 on every failed request, as C# also requires
            // of an out value before a normal return.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject rtnMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.Failure;
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_StorageOrderItem;
                // pageIndex and pageSize go through unchecked. Whether pages count from 0 or 1 is
                // not decided in this method.
                messageObject.PageIndex = pageIndex;
                messageObject.PageSize = pageSize;
                // Maps 0 to 9 onto SelectList to SelectList_9, for example 5 gives SelectList_5. Other
                // values set no FunctionId here.
                switch(storSeq)
	           {
                // Case 0 sends the plain SelectList and N from 1 to 9 sends SelectList_N. For
                // example, storSeq 2 gives SelectList_2.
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
                // The request goes out even if no case matched, as in SelectAll.
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    dataResult = (List<Tb_StorageOrderItem>)rtnMessageObject.BizObject;
                    // TotalCount is copied only on success and is kept separate from the returned
                    // list. Callers should read it rather than the list's Count when they need the
                    // overall number of rows.
                    totalCount = rtnMessageObject.TotalCount;
                }
                else
                {
                    // On failure totalCount keeps the 0 set before the try, and the list stays
                    // null.
                    msgCode = rtnMessageObject.Error_Code;
                }
            }
            catch (System.Exception ex)
            {
                // The catch gives the caller the exception in place of the list.
                throw ex;
            }
            return dataResult;
        }

        #endregion

        #region GetSingleObject(获取单条)
        /// <summary>
        /// 通过F_ID获取单个物品库存订单明细对象
        /// </summary>
        /// <param name="f_Id">F_Id</param> 
        /// <returns>物品库存订单明细对象</returns>
        public static Tb_StorageOrderItem GetSingleObject(int f_Id)
        {
            // Short form; returns null both when the request fails and when the reply's payload is
            // null.
            bool isSuccess;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 通过F_ID获取单个物品库存订单明细对象
        /// </summary>
        /// <param name="f_Id">F_Id</param>
        /// <param name="isSuccess">操作是否成功</param>
        /// <param name="msgCode">操作码</param>
        /// <returns>物品库存订单明细对象</returns>
        public static Tb_StorageOrderItem GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // The default result returned when the reply is not Success.
            Tb_StorageOrderItem dataResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject rtnMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.Failure;
                // The integer id itself is boxed into BizObject, not wrapped in a RequestParameter
                // as the query methods do.
                messageObject.BizObject = f_Id;
                messageObject.ActionId = EnumActionId.Tb_StorageOrderItem;
                messageObject.FunctionId = EnumFunctionId.GetSingleObject;
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload gives a null item with isSuccess still true. Only the full
                    // overload lets a caller tell a missing record from a failed request.
                    dataResult = (Tb_StorageOrderItem)rtnMessageObject.BizObject;
                }
                else
                {
                    // msgCode is the only failure detail; the method returns null.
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
        /// 保存物品库存订单明细
        /// </summary>
        /// <param name="obj">物品库存订单明细</param>
        /// <returns>影响行数</returns>
        public static int Save(Tb_StorageOrderItem obj)
        {
            // Returns 0 on failure. A successful reply may also hold 0, so only the full overload
            // tells the two apart.
            bool isSuccess;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 保存物品库存订单明细
        /// </summary>
        /// <param name="obj">物品库存订单明细</param>
        /// <param name="isSuccess">操作是否成功</param>
        /// <param name="msgCode">操作码</param>
        /// <returns>影响行数</returns>
        public static int Save(Tb_StorageOrderItem obj, out bool isSuccess, out string msgCode)
        {
            // Stays 0 unless the reply is Success.
            int dataResult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject rtnMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.Failure;
                // The entity object is the payload as given. No FunctionIdCode is sent for Save.
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_StorageOrderItem;
                messageObject.FunctionId = EnumFunctionId.Save;
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This unboxes the payload, which must be a boxed int. A null payload throws
                    // NullReferenceException and any other type throws InvalidCastException; the
                    // catch rethrows both.
                    dataResult = (int)rtnMessageObject.BizObject;
                }
                else
                {
                    msgCode = rtnMessageObject.Error_Code;
                }
            }
            catch (System.Exception ex)
            {
                // The caller gets the exception, and no row count is returned.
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
            // SaveList has no short overload and is typed object in both directions. The caller
            // chooses what to send and must cast the reply itself.
            object dataResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject rtnMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.Failure;
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_StorageOrderItem;
                messageObject.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode is passed through as given. GetDataSet and Update fill the same
                // field with their storSeq string.
                messageObject.FunctionIdCode = functionIdCode;
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload is returned as an object without a cast, so this line cannot
                    // throw a cast exception; a wrong type only fails later, where the caller
                    // casts it.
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
            // Returns 0 on failure, with no error code available to the caller.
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
                // strId is sent as one string, neither split nor validated, so an input like
                // "3,7,12" reaches the gateway in a single request.
                messageObject.BizObject = strId;
                messageObject.ActionId = EnumActionId.Tb_StorageOrderItem;
                messageObject.FunctionId = EnumFunctionId.Delete;
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This unboxes the reply as a count. A null or non-int payload throws, and the
                    // catch rethrows it.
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
            // The id becomes its decimal string, so 42 is sent as "42" through the string
            // overload. Both overloads therefore send the same FunctionId and payload shape.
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
            // Forwards to the full string overload so the outcome flags reach this method's
            // caller.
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
                // The same message shape as GetDataSet: the parameter as payload and storSeq in
                // FunctionIdCode, but with FunctionId Update.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_StorageOrderItem;
                messageObject.FunctionId = EnumFunctionId.Update;
                messageObject.FunctionIdCode = storSeq;
                rtnMessageObject = GateWayClient.Services(messageObject);
                enumRequestResult = rtnMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This unboxes the reply, with the same rule as Save and Delete: the payload
                    // must be a boxed int.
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

        #endregion

        /// <summary>
        /// 从DataTable里获得数据实体集合
        /// </summary>
        /// <param name="dt">datatable数据表</param>
        /// <returns>物品库存订单明细实体对象集合</returns>
        public static List<Tb_StorageOrderItem> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so an empty table yields an empty list, not null.
            List<Tb_StorageOrderItem> list = new List<Tb_StorageOrderItem>();
            try
            {
              // A null dt throws NullReferenceException here, which the catch rethrows. Rows are
              // read in table order.
              foreach (DataRow dr in dt.Rows)
                {
                    // Each row is turned into an item by the model's DataRow constructor; an
                    // exception from that constructor for any row stops the loop and is rethrown.
                    list.Add(new Tb_StorageOrderItem(dr));
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            // Runs without any gateway call, so it can also turn a table taken from a GetDataSet
            // result into items.
            return list;
        }
			
    }
}
