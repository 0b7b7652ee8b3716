/*
 * Wraps each create, read, update and delete request for Tb_OrderItemExOrterCode records in a
 * MessageObject, sends it through GateWayClient.Services, and unpacks the reply. Each operation
 * has a short overload that discards the status and a full overload that also reports isSuccess
 * and msgCode. The full overload sets ActionId to Tb_OrderItemExOrterCode and sets FunctionId to
 * name the operation. Some operations also set FunctionIdCode or paging fields. On a Success reply
 * it casts BizObject to the expected type; on any other result it copies Error_Code and returns
 * null or 0. The methods are static and share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Order.Model;

using Global.Common.Model;
using Ticket.GateWayClient;

namespace Order.Client.Engine
{
    /// <summary>
    /// 功能描述 ：订单转外部二维码
    /// </summary>
    public class Tb_OrderItemExOrterCode_Engine
    {
           #region GetDataSet
        /// <summary>
        /// 查询订单转外部二维码数据集
        /// </summary>
        /// <param name="parameter">查询条件参数</param>
        /// <returns>返回实体集合</returns>
        public static DataSet GetDataSet(RequestParameter parameter,string storSeq)
        {
            // The status outputs are discarded here, so a caller of this overload sees a gateway
            // failure only as a null return.
            bool isSuccess;
            string msgCode;
            return GetDataSet(parameter,storSeq,out isSuccess,out msgCode);
        }
        /// <summary>
        /// 查询订单转外部二维码数据集
        /// </summary>
        /// <param name="parameter">查询条件参数</param>
        /// <param name="isSuccess">成功返回true,失败返回:false </param>
        /// <param name="msgCode">操作失败的消息码</param>
        /// <returns>返回实体集合</returns>
        public static DataSet GetDataSet(RequestParameter parameter,string storSeq, out bool isSuccess, out string msgCode)
        {
            // This stays null unless the gateway reports Success, so callers must check for null
            // before reading tables.
            DataSet obj = null;
            try
            {
                // The outputs are assigned at the top of the try, so both hold a definite value on
                // every path that returns normally. isSuccess stays false until the reply proves
                // Success.
                isSuccess = false;
                msgCode = "";
    
                // The receive message and the result object are placeholders that the gateway
                // reply overwrites. Only the fields set on the send message affect the request.
                MessageObject _sendMessage = new MessageObject();
                MessageObject _receiveMessage = new MessageObject();
                EnumRequestResult _enumResult = new EnumRequestResult();
                // The filter values travel inside BizObject, and this method does not inspect or
                // validate them.
                _sendMessage.BizObject = parameter;
                //订单转外部二维码
                _sendMessage.ActionId = EnumActionId.Tb_OrderItemExOrterCode;
                // All data-set queries for this table share the GetDataSet function id. They are
                // told apart only by the storSeq string placed in FunctionIdCode.
                _sendMessage.FunctionId = EnumFunctionId.GetDataSet;
                _sendMessage.FunctionIdCode = storSeq;//用于指定ToolCall里的PROCEDURE
                // The call is synchronous. Any exception it raises skips the result handling and
                // leaves through the catch below.
                _receiveMessage = GateWayClient.Services(_sendMessage);
                _enumResult = _receiveMessage.EnumResult;
                // Only EnumRequestResult.Success counts as success; any other result leaves obj
                // null and isSuccess false.
                if (_enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast expects the reply to carry a DataSet. Any other payload type throws
                    // InvalidCastException, which the catch rethrows.
                    obj = (DataSet)_receiveMessage.BizObject;
                }
                else
                {
                    // The gateway's error code is handed back unchanged, so the caller can tell
                    // why the request failed.
                    msgCode = _receiveMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown without further handling, so the return statement
                // below is reached only when no exception occurred.
                throw ex;
            }
            return obj;
        }
        #endregion

        #region SelectAll    
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>返回实体集合</returns>
        public static List<Tb_OrderItemExOrterCode> SelectAll()
        {
            // This overload sends an empty RequestParameter with storSeq 0, which maps to the
            // plain SelectAll function id below.
            bool isSuccess;
            string msgCode;
            RequestParameter parameter = new RequestParameter();
            return SelectAll(parameter,0, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <param name="parameter">查询条件参数</param>
        /// <returns>返回实体集合</returns>
        public static List<Tb_OrderItemExOrterCode> SelectAll(RequestParameter parameter,int storSeq)
        {
            // This overload passes the caller's filter and query variant through but drops the
            // status outputs.
            bool isSuccess;
            string msgCode;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <param name="parameter">查询条件参数</param>
        /// <param name="isSuccess">成功返回true,失败返回:false </param>
        /// <param name="msgCode">操作失败的消息码</param>
        /// <returns>返回实体集合</returns>
        public static List<Tb_OrderItemExOrterCode> SelectAll(RequestParameter parameter,int storSeq, out bool isSuccess, out string msgCode)
        {
            // This stays null on a failed reply, which is the only failure signal the short
            // overloads give.
            List<Tb_OrderItemExOrterCode> obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
    
                MessageObject _sendMessage = new MessageObject();
                MessageObject _receiveMessage = new MessageObject();
                EnumRequestResult _enumResult = new EnumRequestResult();
                _sendMessage.BizObject = parameter;
                //订单转外部二维码
                _sendMessage.ActionId = EnumActionId.Tb_OrderItemExOrterCode;
                // storSeq chooses one of ten query variants; for example, storSeq 3 sends
                // SelectAll_3. A value outside 0 to 9 matches no case, so FunctionId keeps
                // whatever value a new MessageObject starts with.
                switch (storSeq)
                {
                    case 0:
                        _sendMessage.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        _sendMessage.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        _sendMessage.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        _sendMessage.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        _sendMessage.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        _sendMessage.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        _sendMessage.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        _sendMessage.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        _sendMessage.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        _sendMessage.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                // ActionId, FunctionId and BizObject are all set before this point, so the gateway
                // receives the complete request.
                _receiveMessage = GateWayClient.Services(_sendMessage);
                _enumResult = _receiveMessage.EnumResult;
                if (_enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must carry a list of Tb_OrderItemExOrterCode; another payload type
                    // throws InvalidCastException.
                    obj = (List<Tb_OrderItemExOrterCode>)_receiveMessage.BizObject;
                }
                else
                {
                    msgCode = _receiveMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj;
        }
        #endregion

        #region SelectList      
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页显示记录数</param>
        /// <param name="parameter">查询条件参数</param>
        /// <param name="totalCount">总纪录数</param>
        /// <returns>返回实体集合</returns>
        public static List<Tb_OrderItemExOrterCode> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess;
            string msgCode;
            // The paging total is still passed back, but success and the error code are discarded.
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页显示记录数</param>
        /// <param name="parameter">查询条件参数</param>
        /// <param name="totalCount">总纪录数</param>
        /// <param name="isSuccess">成功返回true,失败返回:false </param>
        /// <param name="msgCode">操作失败的消息码</param>
        /// <returns>返回实体集合</returns>
        public static List<Tb_OrderItemExOrterCode> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_OrderItemExOrterCode> obj = null;
            // totalCount is assigned before the try so it reads 0 whenever the reply is not
            // Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
    
                MessageObject _sendMessage = new MessageObject();
                MessageObject _receiveMessage = new MessageObject();
                EnumRequestResult _enumResult = new EnumRequestResult();
                _sendMessage.BizObject = parameter;
                //订单转外部二维码
                _sendMessage.ActionId = EnumActionId.Tb_OrderItemExOrterCode;
                // pageIndex and pageSize are forwarded as given. No range check or base conversion
                // happens here, so their meaning is whatever the gateway applies.
                _sendMessage.PageIndex = pageIndex;
                _sendMessage.PageSize = pageSize;
                // This uses the same 0 to 9 mapping as SelectAll but picks SelectList variants;
                // for example, storSeq 0 sends SelectList and storSeq 7 sends SelectList_7.
                switch (storSeq)
                {
                    case 0:
                        _sendMessage.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        _sendMessage.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        _sendMessage.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        _sendMessage.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        _sendMessage.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        _sendMessage.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        _sendMessage.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        _sendMessage.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        _sendMessage.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        _sendMessage.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                _receiveMessage = GateWayClient.Services(_sendMessage);
                _enumResult = _receiveMessage.EnumResult;
                if (_enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    obj = (List<Tb_OrderItemExOrterCode>)_receiveMessage.BizObject;
                    // The total comes from the reply rather than the list length, so it can exceed
                    // the number of items on the returned page.
                    totalCount = _receiveMessage.TotalCount;
                }
                else
                {
                    msgCode = _receiveMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj;
        }
        #endregion

        #region GetSingleObject
        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="f_Id">Primary key</param>
        /// <returns>返回实体</returns>
        public static Tb_OrderItemExOrterCode GetSingleObject(int f_Id)
        {
            bool isSuccess;
            string msgCode;
            // This delegates to the full overload and returns only the entity, or null on failure.
            return GetSingleObject(
                f_Id,
                out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="f_Id">Primary key</param>
        /// <param name="isSuccess">成功返回true,失败返回:false </param>
        /// <param name="msgCode">操作失败的消息码</param>
        /// <returns>返回实体</returns>
        public static Tb_OrderItemExOrterCode GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
             Tb_OrderItemExOrterCode obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
    
                MessageObject _sendMessage = new MessageObject();
                MessageObject _receiveMessage = new MessageObject();
                EnumRequestResult _enumResult = new EnumRequestResult();
                // The key is sent boxed as an int in BizObject, with no other lookup fields.
                _sendMessage.BizObject = 
                f_Id;
                
                //订单转外部二维码
                _sendMessage.ActionId = EnumActionId.Tb_OrderItemExOrterCode;
                _sendMessage.FunctionId = EnumFunctionId.GetSingleObject;
                _receiveMessage = GateWayClient.Services(_sendMessage);
                _enumResult = _receiveMessage.EnumResult;
                if (_enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must carry a single Tb_OrderItemExOrterCode; a failed reply leaves
                    // null.
                    obj = (Tb_OrderItemExOrterCode)_receiveMessage.BizObject;
                }
                else
                {
                    msgCode = _receiveMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj;
        }
        #endregion

        #region SaveObject     
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="obj">对象实例</param>
        /// <returns>int</returns>
        public static int Save(Tb_OrderItemExOrterCode obj)
        {
            bool isSuccess;
            string msgCode;
            // The status is discarded, so a failed save and a save whose reply value is 0 look the
            // same to this caller.
            return Save(obj,  out isSuccess, out msgCode);
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="obj">对象实例</param>
        /// <param name="isSuccess">成功返回true,失败返回:false </param>
        /// <param name="msgCode">操作失败的消息码</param>
        /// <returns>int</returns>
        public static int Save(Tb_OrderItemExOrterCode obj, out bool isSuccess, out string msgCode)
        {
             // This stays 0 unless the reply is Success.
             int retobj = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
    
                MessageObject _sendMessage = new MessageObject();
                MessageObject _receiveMessage = new MessageObject();
                EnumRequestResult _enumResult = new EnumRequestResult();
                // The whole entity instance is sent as the payload, and this method does not
                // modify it.
                _sendMessage.BizObject = 
                obj;
                
                //订单转外部二维码
                _sendMessage.ActionId = EnumActionId.Tb_OrderItemExOrterCode;
                _sendMessage.FunctionId = EnumFunctionId.Save;
                _receiveMessage = GateWayClient.Services(_sendMessage);
                _enumResult = _receiveMessage.EnumResult;
                if (_enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The unboxing cast needs the payload to be exactly an int; any other type
                    // throws InvalidCastException.
                    retobj = (int)_receiveMessage.BizObject;
                }
                else
                {
                    msgCode = _receiveMessage.Error_Code;
                }
    
            }	
            catch (Exception ex)
            {
                throw ex;
            }
            return retobj;

        }
        /// <summary>
        /// 保存方法
        /// </summary>
        /// <param name="obj">对象实例</param>
        /// /// <param name="functionIdCode">对应一个存储过程名</param>
        /// /// <param name="isSuccess">成功返回true,失败返回:false </param>
        /// <param name="msgCode">操作失败的消息码</param>
        /// <returns>object</returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // The payload and the result are both untyped, so the caller supplies whatever object
            // the chosen procedure expects and casts the returned BizObject itself.
            object retobj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
    
                MessageObject _sendMessage = new MessageObject();
                MessageObject _receiveMessage = new MessageObject();
                EnumRequestResult _enumResult = new EnumRequestResult();
                _sendMessage.BizObject = obj;
                //订单转外部二维码
                _sendMessage.ActionId = EnumActionId.Tb_OrderItemExOrterCode;
                // Every batch save uses the SaveList function id, and functionIdCode alone
                // distinguishes one batch operation from another.
                _sendMessage.FunctionId = EnumFunctionId.SaveList;
                _sendMessage.FunctionIdCode = functionIdCode;//用于指定ToolCall里的PROCEDURE
                _receiveMessage = GateWayClient.Services(_sendMessage);
                _enumResult = _receiveMessage.EnumResult;
                if (_enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload is returned uncast, unlike the other methods, so any reply type
                    // passes through without an exception here.
                    retobj = _receiveMessage.BizObject;
                }
                else
                {
                    msgCode = _receiveMessage.Error_Code;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retobj;

        }
        #endregion 

        #region DeleteObject
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="strId">String类型的主键,如果有多个主键请按这样ID1,ID2的格式写</param>
        /// <returns>int</returns>
        public static int Delete(string strId)
        {
            bool isSuccess;
            string msgCode;
            // This delegates to the full string overload and returns only the gateway's int
            // result, or 0 on failure.
            return Delete(
                strId, 
                out isSuccess, out msgCode);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="strId">String类型的主键,如果有多个主键请按这样ID1,ID2的格式写</param>
        /// <param name="isSuccess">成功返回true,失败返回:false </param>
        /// <param name="msgCode">操作失败的消息码</param>
        /// <returns>int</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
             int retobj = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
    
                MessageObject _sendMessage = new MessageObject();
                MessageObject _receiveMessage = new MessageObject();
                EnumRequestResult _enumResult = new EnumRequestResult();
                // The key string is sent exactly as given, with no parsing, trimming or validation
                // in this method.
                _sendMessage.BizObject = strId;
                
                //订单转外部二维码
                _sendMessage.ActionId = EnumActionId.Tb_OrderItemExOrterCode;
                _sendMessage.FunctionId = EnumFunctionId.Delete;
                _receiveMessage = GateWayClient.Services(_sendMessage);
                _enumResult = _receiveMessage.EnumResult;
                if (_enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be an int; a non-Success reply leaves the return value 0.
                    retobj = (int)_receiveMessage.BizObject;
                }
                else
                {
                    msgCode = _receiveMessage.Error_Code;
                }
    
            }	
            catch (Exception ex)
            {
                throw ex;
            }
            return retobj;
        }
        /// <summary>
        /// 物理删除
        /// </summary>
        /// <param name="f_Id">Primary key</param>
        /// <returns>int</returns>
        public static int Delete(int f_Id)
        {
            // The int key is converted to text so it shares the string path; for example, 15
            // becomes "15".
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// 物理删除
        /// </summary>
        /// <param name="f_Id">Primary key</param>
        /// <param name="isSuccess">成功返回true,失败返回:false </param>
        /// <param name="msgCode">操作失败的消息码</param>
        /// <returns>int</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // This is the same conversion as the overload above, but it keeps the status outputs.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion

        #region UpdateObject
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="parameter">查询条件实体</param>
        /// <returns>int</returns>
        public static int Update(RequestParameter parameter,  string storSeq)
        {
            bool isSuccess;
            string msgCode;
            // This delegates with the status discarded, so 0 is returned both on failure and when
            // the gateway reports 0.
            return Update(parameter, storSeq , out isSuccess, out msgCode);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="parameter">查询条件实体</param>
        /// <param name="isSuccess">成功返回true,失败返回:false </param>
        /// <param name="msgCode">操作失败的消息码</param>
        /// <returns>int</returns>
        public static int Update(RequestParameter parameter,  string storSeq, out bool isSuccess, out string msgCode)
        {
             int retobj = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
    
                MessageObject _sendMessage = new MessageObject();
                MessageObject _receiveMessage = new MessageObject();
                EnumRequestResult _enumResult = new EnumRequestResult();
                // The update values travel in the RequestParameter, while the storSeq string
                // chooses the procedure through FunctionIdCode.
                _sendMessage.BizObject = parameter;
                
                //订单转外部二维码
                _sendMessage.ActionId = EnumActionId.Tb_OrderItemExOrterCode;
                _sendMessage.FunctionId = EnumFunctionId.Update;
                _sendMessage.FunctionIdCode = storSeq ;//用于指定ToolCall里的PROCEDURE
                _receiveMessage = GateWayClient.Services(_sendMessage);
                _enumResult = _receiveMessage.EnumResult;
                if (_enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be an int; a non-Success reply leaves the return value 0.
                    retobj = (int)_receiveMessage.BizObject;
                }
                else
                {
                    msgCode = _receiveMessage.Error_Code;
                }
    
            }	
            catch (Exception ex)
            {
                throw ex;
            }
            return retobj;
        }
        #endregion
  
        #region GetListFromDataTable
        /// <summary>
        /// 从DataTable获取实体集合
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>实体集</returns>
        public static List<Tb_OrderItemExOrterCode> GetListFromDataTable(DataTable dt)
        {
            // The list is created before the loop, so an empty table gives an empty list rather
            // than null.
            List<Tb_OrderItemExOrterCode> tbOrderItemExOrterCodeList = new List<Tb_OrderItemExOrterCode>();
            try
            {
                // Rows are converted in table order, one entity per row, through the entity's
                // DataRow constructor. A null table throws NullReferenceException here.
                foreach (DataRow row in dt.Rows)
                {
                    tbOrderItemExOrterCodeList.Add(new Tb_OrderItemExOrterCode(row));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return tbOrderItemExOrterCodeList;
        }
        #endregion
    }
}
