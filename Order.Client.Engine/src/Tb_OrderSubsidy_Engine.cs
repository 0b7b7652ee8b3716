/*
 * Wraps each request for Tb_OrderSubsidy records in a MessageObject, sends it through
 * GateWayClient.Services, and returns the cast reply or null or 0 with the gateway's error code.
 * Each catch block reports the exception through ExceptionUtil.SendExptionEmail, tagged with a
 * category and a string naming the method, before rethrowing it. SelectListExport builds on the
 * others: it writes row bounds into the filter and runs GetDataSet with the code "Export". It then
 * turns the returned tables into subsidy and order lists with the two GetListFromDataTable methods
 * and copies each order's sale total onto its subsidy. The methods are static and share no state.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Order.Model;

using Global.Common.Model;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;

namespace Order.Client.Engine
{
    /// <summary>
    /// 功能描述 ：订单眷城补助 
    /// </summary>
    public class Tb_OrderSubsidy_Engine
    {
           #region GetDataSet
        /// <summary>
        /// 查询订单眷城补助数据集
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
        /// 查询订单眷城补助数据集
        /// </summary>
        /// <param name="parameter">查询条件参数</param>
        /// <param name="isSuccess">成功返回true,失败返回:false </param>
        /// <param name="msgCode">操作失败的消息码</param>
        /// <returns>返回实体集合</returns>
        public static DataSet GetDataSet(RequestParameter parameter,string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway reports Success, so callers must check for
            // null before reading tables.
            DataSet obj = null;
            try
            {
                // The outputs are assigned at the top of the try, so both hold a definite value on
                // every path that returns normally.
                isSuccess = false;
                msgCode = "";
    
                MessageObject _sendMessage = new MessageObject();
                MessageObject _receiveMessage = new MessageObject();
                EnumRequestResult _enumResult = new EnumRequestResult();
                // The filter values travel inside BizObject, and this method does not inspect
                // them.
                _sendMessage.BizObject = parameter;
                //订单眷城补助
                _sendMessage.ActionId = EnumActionId.Tb_OrderSubsidy;
                _sendMessage.FunctionId = EnumFunctionId.GetDataSet;
                // Data-set queries for this table share the GetDataSet function id and are told
                // apart only by this code. SelectListExport relies on this by passing "Export".
                _sendMessage.FunctionIdCode = storSeq;//用于指定ToolCall里的PROCEDURE
                _receiveMessage = GateWayClient.Services(_sendMessage);
                _enumResult = _receiveMessage.EnumResult;
                // Only EnumRequestResult.Success counts as success; any other result leaves obj
                // null and isSuccess false.
                if (_enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast expects a DataSet payload; another type throws
                    // InvalidCastException, which the catch reports and rethrows.
                    obj = (DataSet)_receiveMessage.BizObject;
                }
                else
                {
                    // The gateway's error code is handed back unchanged for the caller to act on.
                    msgCode = _receiveMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report tag includes storSeq; for example, the export path produces
                // "Tb_OrderSubsidy_Engine.GetDataSet_Export".
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderSubsidy", string.Format("Tb_OrderSubsidy_Engine.GetDataSet_{0}", storSeq));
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
        public static List<Tb_OrderSubsidy> SelectAll()
        {
            bool isSuccess;
            string msgCode;
            RequestParameter parameter = new RequestParameter();
            // This overload sends an empty RequestParameter with storSeq 0, which maps to the
            // plain SelectAll function id.
            return SelectAll(parameter,0, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <param name="parameter">查询条件参数</param>
        /// <returns>返回实体集合</returns>
        public static List<Tb_OrderSubsidy> SelectAll(RequestParameter parameter,int storSeq)
        {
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
        public static List<Tb_OrderSubsidy> SelectAll(RequestParameter parameter,int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_OrderSubsidy> obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
    
                MessageObject _sendMessage = new MessageObject();
                MessageObject _receiveMessage = new MessageObject();
                EnumRequestResult _enumResult = new EnumRequestResult();
                _sendMessage.BizObject = parameter;
                //订单眷城补助
                _sendMessage.ActionId = EnumActionId.Tb_OrderSubsidy;
                // storSeq chooses one of ten query variants; for example, storSeq 5 sends
                // SelectAll_5. A value outside 0 to 9 matches no case, so FunctionId keeps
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
                _receiveMessage = GateWayClient.Services(_sendMessage);
                _enumResult = _receiveMessage.EnumResult;
                if (_enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must carry a list of Tb_OrderSubsidy; a failed reply leaves null.
                    obj = (List<Tb_OrderSubsidy>)_receiveMessage.BizObject;
                }
                else
                {
                    msgCode = _receiveMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report tag records the numeric storSeq; for example, 4 gives
                // "Tb_OrderSubsidy_Engine.SelectAll_4". This includes values that matched no case
                // above.
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderSubsidy", string.Format("Tb_OrderSubsidy_Engine.SelectAll_{0}", storSeq));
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
        public static List<Tb_OrderSubsidy> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess;
            string msgCode;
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
        public static List<Tb_OrderSubsidy> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_OrderSubsidy> obj = null;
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
                //订单眷城补助
                _sendMessage.ActionId = EnumActionId.Tb_OrderSubsidy;
                // The paging values are forwarded unchanged, and no bounds are checked here. This
                // differs from SelectListExport, which turns them into row numbers itself.
                _sendMessage.PageIndex = pageIndex;
                _sendMessage.PageSize = pageSize;
                // This uses the same 0 to 9 mapping as SelectAll but picks SelectList variants;
                // for example, storSeq 2 sends SelectList_2.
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
                    obj = (List<Tb_OrderSubsidy>)_receiveMessage.BizObject;
                    // The total comes from the reply rather than the list length, so it can exceed
                    // the number of items returned.
                    totalCount = _receiveMessage.TotalCount;
                }
                else
                {
                    msgCode = _receiveMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderSubsidy", string.Format("Tb_OrderSubsidy_Engine.SelectList_{0}", storSeq));
                throw ex;
            }
            return obj;
        }

        /// <summary>
        /// 分页查询 供导出列表使用
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页显示记录数</param>
        /// <param name="parameter">查询条件参数</param>
        /// <param name="totalCount">总纪录数</param>
        /// <param name="isSuccess">成功返回true,失败返回:false </param>
        /// <param name="msgCode">操作失败的消息码</param>
        /// <returns>返回实体集合</returns>
        public static List<Tb_OrderSubsidy> SelectListExport(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_OrderSubsidy> obj = null;
            // totalCount stays 0 if the export query does not succeed.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                // pageIndex is zero-based here. With pageIndex 0 and pageSize 20, StartRow is 1
                // and EndRow is 21; with pageIndex 2 they are 41 and 61. These keys are set on
                // the caller's parameter object, replacing those of an earlier page.
                parameter["@StartRow"] = pageIndex * pageSize + 1;
                parameter["@EndRow"] = (pageIndex + 1) * pageSize + 1;

                // storSeq is not sent; the request always uses the GetDataSet function id with the
                // code "Export". storSeq appears only in the error-report tag. An exception inside
                // GetDataSet is reported there and again by this method's catch.
                var dataset = GetDataSet(parameter, "Export", out isSuccess, out msgCode);
                // On a failed query, obj stays null, totalCount stays 0, and isSuccess and msgCode
                // carry GetDataSet's values.
                if (isSuccess)
                {
                    // The first table holds the subsidy rows for the page; each row becomes one
                    // entity, in order.
                    obj = GetListFromDataTable(dataset.Tables[0]);
                    // The second table's first cell is read as the overall row count.
                    // Convert.ToInt32 accepts a numeric cell or numeric text, and throws if the
                    // table has no rows.
                    totalCount = Convert.ToInt32(dataset.Tables[1].Rows[0][0]);
                    // The third table supplies the orders that the subsidies on this page refer
                    // to, so their totals can be joined in below.
                    var orderList = Tb_Order_Engine.GetListFromDataTable(dataset.Tables[2]);

                    // The join runs in memory, so the work grows with the number of subsidies
                    // times the number of orders.
                    foreach (var orderSubsidy in obj)
                    {
                        // Find returns the first order whose F_Id equals the subsidy's F_OrderId.
                        // For example, a subsidy with F_OrderId 42 is matched to the order with
                        // F_Id 42.
                        var order = orderList.Find(m => m.F_Id == orderSubsidy.F_OrderId);
                        // The amount is written onto the entity already in obj, so the returned
                        // list carries each order's sale total in OrderMoney.
                        orderSubsidy.OrderMoney = order.F_TotalSaleMoney;
                    }
                }
            }
            catch (Exception ex)
            {
                // This tag has no separator before storSeq; for example, storSeq 2 gives
                // "Tb_OrderSubsidy_Engine.SelectListExport2".
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderSubsidy", string.Format("Tb_OrderSubsidy_Engine.SelectListExport{0}", storSeq));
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
        public static Tb_OrderSubsidy GetSingleObject(int f_Id)
        {
            bool isSuccess;
            string msgCode;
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
        public static Tb_OrderSubsidy GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
             Tb_OrderSubsidy obj = null;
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
                
                //订单眷城补助
                _sendMessage.ActionId = EnumActionId.Tb_OrderSubsidy;
                _sendMessage.FunctionId = EnumFunctionId.GetSingleObject;
                _receiveMessage = GateWayClient.Services(_sendMessage);
                _enumResult = _receiveMessage.EnumResult;
                if (_enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must carry a single Tb_OrderSubsidy; a failed reply leaves null.
                    obj = (Tb_OrderSubsidy)_receiveMessage.BizObject;
                }
                else
                {
                    msgCode = _receiveMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report tag records the requested key, for example
                // "Tb_OrderSubsidy_Engine.GetSingleObject(15)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderSubsidy", string.Format("Tb_OrderSubsidy_Engine.GetSingleObject({0})", f_Id));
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
        public static int Save(Tb_OrderSubsidy obj)
        {
            bool isSuccess;
            string msgCode;
            return Save(obj,  out isSuccess, out msgCode);
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="obj">对象实例</param>
        /// <param name="isSuccess">成功返回true,失败返回:false </param>
        /// <param name="msgCode">操作失败的消息码</param>
        /// <returns>int</returns>
        public static int Save(Tb_OrderSubsidy obj, out bool isSuccess, out string msgCode)
        {
             // This stays 0 unless the reply is Success, so a failure and a reply value of 0 look
             // the same to the short overload.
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
                
                //订单眷城补助
                _sendMessage.ActionId = EnumActionId.Tb_OrderSubsidy;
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
                // The report tag reads the entity's F_Id, so it identifies which record was being
                // saved.
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderSubsidy", string.Format("Tb_OrderSubsidy_Engine.Save({0})", obj.F_Id));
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
            // The payload and the result are both untyped; the caller supplies what the chosen
            // procedure expects and casts the returned BizObject itself.
            object retobj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject _sendMessage = new MessageObject();
                MessageObject _receiveMessage = new MessageObject();
                EnumRequestResult _enumResult = new EnumRequestResult();
                _sendMessage.BizObject = obj;
                //订单眷城补助
                _sendMessage.ActionId = EnumActionId.Tb_OrderSubsidy;
                _sendMessage.FunctionId = EnumFunctionId.SaveList;
                _sendMessage.FunctionIdCode = functionIdCode;//用于指定ToolCall里的PROCEDURE
                _receiveMessage = GateWayClient.Services(_sendMessage);
                _enumResult = _receiveMessage.EnumResult;
                if (_enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload is returned uncast, so any reply type passes through without an
                    // exception here.
                    retobj = _receiveMessage.BizObject;
                }
                else
                {
                    msgCode = _receiveMessage.Error_Code;
                }

            }
            catch (Exception ex)
            {
                // The report tag records the functionIdCode that was sent, so the failing batch
                // procedure can be identified.
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_OrderSubsidy_Engine.SaveList.functionIdCode:{0}", functionIdCode));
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
                // The key string is sent exactly as given, with no parsing or validation in this
                // method.
                _sendMessage.BizObject = strId;
                
                //订单眷城补助
                _sendMessage.ActionId = EnumActionId.Tb_OrderSubsidy;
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
                // The report tag records the key text that was sent, for example
                // "Tb_OrderSubsidy_Engine.Delete(15)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderSubsidy", string.Format("Tb_OrderSubsidy_Engine.Delete({0})", strId));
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
                
                //订单眷城补助
                _sendMessage.ActionId = EnumActionId.Tb_OrderSubsidy;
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
                // The report tag includes the procedure code, for example
                // "Tb_OrderSubsidy_Engine.Update_Export" for storSeq "Export".
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderSubsidy", string.Format("Tb_OrderSubsidy_Engine.Update_{0}", storSeq));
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
        public static List<Tb_OrderSubsidy> GetListFromDataTable(DataTable dt)
        {
            // The list is created before the loop, so an empty table gives an empty list rather
            // than null.
            List<Tb_OrderSubsidy> tbOrderSubsidyList = new List<Tb_OrderSubsidy>();
            try
            {
                // Rows are converted in table order through the entity's DataRow constructor. A
                // null table throws NullReferenceException here, and that exception is reported
                // and rethrown.
                foreach (DataRow row in dt.Rows)
                {
                    tbOrderSubsidyList.Add(new Tb_OrderSubsidy(row));
                }
            }
            catch (Exception ex)
            {
                // This exception is reported here, so when it occurs inside SelectListExport it is
                // reported again by that method's catch.
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderSubsidy", "Tb_OrderSubsidy_Engine.GetListFromDataTable()");

                throw ex;
            }
            return tbOrderSubsidyList;
        }
        #endregion
    }
}
