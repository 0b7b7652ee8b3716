/*
 * Client-side access to order item reprint records, built the same way as the print-ticket push
 * task engine but with ActionId Tb_OrderItemRePrint and the Tb_OrderItemRePrint entity. Each
 * operation has a short overload that drops the success flag and error code and a full overload
 * that builds a MessageObject, sends it through GateWayClient.Services and checks EnumResult. On
 * Success the full overload casts BizObject to the expected type, and on any other result it fills
 * msgCode from Error_Code and returns null or 0. No state is shared between calls, and
 * GetListFromDataTable maps DataRows to entities without a gateway call.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Global.Common.Model;
using Ticket.GateWayClient;
using Order.Model;

namespace Order.Client.Engine
{
    /// <summary>
    /// 订单明细重打
    /// </summary>
    public class Tb_OrderItemRePrint_Engine
    {
        #region DataSet
        /// <summary>
        /// 获取DataSet
        /// </summary>
        /// <returns>传入查询参数及视图名称，返回结果第一个dataTable是单张视图结果集，第二个表是统计结果集</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // These locals only satisfy the out parameters of the full overload, and a null
            // DataSet is the caller's only sign of failure.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取DataSet
        /// </summary>
        /// <returns>传入查询参数及视图名称，返回结果第一个dataTable是单张视图结果集，第二个表是统计结果集</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // The result is null unless the reply reports Success and carries a DataSet.
            DataSet ds = null;
            try
            {
                // The outs are set first in the try. Since the catch rethrows, they only matter
                // when the method completes normally.
                isSuccess = false;
                msgCode = "";

                MessageObject msgSend = new MessageObject();//待发送的消息包
                MessageObject msgReceive;//接收消息包
                EnumRequestResult requestResult = EnumRequestResult.None;

                msgSend.BizObject = parameter;
                // ActionId Tb_OrderItemRePrint selects the reprint service. Copying code from the push task
                // engine without changing this would send requests to the wrong service.
                msgSend.ActionId = EnumActionId.Tb_OrderItemRePrint;//56 Services接口获取指定条件的数据集
                msgSend.FunctionId = EnumFunctionId.GetDataSet;
                // The string storSeq goes into FunctionIdCode while FunctionId stays GetDataSet.
                // The list queries choose the FunctionId from an int instead.
                msgSend.FunctionIdCode = storSeq;

                // Exceptions from the gateway are not handled here and reach the caller through
                // the catch.
                msgReceive = Ticket.GateWayClient.GateWayClient.Services(msgSend);

                requestResult = msgReceive.EnumResult;

                // Anything other than Success, including None, takes the error path.
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // BizObject must be a DataSet or null, and any other type raises
                    // InvalidCastException.
                    ds = (DataSet)msgReceive.BizObject;
                }
                else
                {
                    // Only the server's Error_Code is kept on failure, and ds remains null.
                    msgCode = msgReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }

        #endregion DataSet

        #region 获取列表
        /// <summary>
        /// 获取全部对象集合
        /// </summary>
        /// <returns></returns>
        public static List<Tb_OrderItemRePrint> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            // storSeq 0 with an empty RequestParameter makes the full overload send the plain
            // SelectAll FunctionId.
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取全部对象集合
        /// </summary>
        /// <returns></returns>
        public static List<Tb_OrderItemRePrint> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // The result flags are thrown away here, so a failure shows only as null.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取全部对象集合
        /// </summary>
        /// <returns></returns>
        public static List<Tb_OrderItemRePrint> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_OrderItemRePrint> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgSend = new MessageObject();//待发送的消息包
                MessageObject msgReceive;//接收消息包
                EnumRequestResult requestResult = EnumRequestResult.None;

                msgSend.BizObject = parameter;
                msgSend.ActionId = EnumActionId.Tb_OrderItemRePrint;//56 Services接口根据指定条件获取全部对象集合
                // 0 maps to SelectAll and 1 to 9 map to SelectAll_1 to SelectAll_9, so storSeq 7
                // sends SelectAll_7. Values outside 0 to 9 match no case and leave FunctionId at
                // its initial value.
                switch (storSeq)
                {
                    case 0:
                        msgSend.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        msgSend.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msgSend.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msgSend.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msgSend.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msgSend.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msgSend.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msgSend.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msgSend.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msgSend.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                msgReceive = Ticket.GateWayClient.GateWayClient.Services(msgSend);

                requestResult = msgReceive.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must hold a List of Tb_OrderItemRePrint or null, and any other
                    // type throws InvalidCastException.
                    list = (List<Tb_OrderItemRePrint>)msgReceive.BizObject;
                }
                else
                {
                    msgCode = msgReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list;
        }

        /// <summary>
        /// 获取查询列表
        /// </summary> 
        public static List<Tb_OrderItemRePrint> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            // totalCount is still passed through, so paging information survives even though the
            // flags are dropped.
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取查询列表
        /// </summary> 
        public static List<Tb_OrderItemRePrint> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_OrderItemRePrint> list = null;
            // totalCount is set before the try so the out parameter always has a value, and it
            // remains 0 unless the call succeeds.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgSend = new MessageObject();//待发送的消息包
                MessageObject msgReceive;//接收消息包
                EnumRequestResult requestResult = EnumRequestResult.None;

                msgSend.BizObject = parameter;
                msgSend.ActionId = EnumActionId.Tb_OrderItemRePrint;//56 Services接口根据指定条件获取全部对象集合
                // Paging values go to the service unchanged, and no range check is done on this
                // side.
                msgSend.PageIndex = pageIndex;
                msgSend.PageSize = pageSize;
                // This follows the same storSeq scheme as SelectAll, for example 5 gives
                // SelectList_5 and 0 gives SelectList.
                switch (storSeq)
                {
                    case 0:
                        msgSend.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        msgSend.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msgSend.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msgSend.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msgSend.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msgSend.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msgSend.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msgSend.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msgSend.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msgSend.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                msgReceive = Ticket.GateWayClient.GateWayClient.Services(msgSend);

                requestResult = msgReceive.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    list = (List<Tb_OrderItemRePrint>)msgReceive.BizObject;
                    // The total count is copied only on Success, alongside the page of entities.
                    totalCount = msgReceive.TotalCount;
                }
                else
                {
                    msgCode = msgReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list;
        }

        #endregion 获取列表

        #region 获取单条对象

        /// <summary>
        /// 获取一个实体对象
        /// </summary>
        /// <returns>实体对象</returns>
        public static Tb_OrderItemRePrint GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            // A null result here may mean a failed request or a missing record, because the flags
            // are discarded.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取一个实体对象
        /// </summary>
        /// <returns>实体对象</returns>
        public static Tb_OrderItemRePrint GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_OrderItemRePrint obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgSend = new MessageObject();//待发送的消息包
                MessageObject msgReceive;//接收消息包
                EnumRequestResult requestResult = EnumRequestResult.None;

                // The payload is the id itself, boxed as an int.
                msgSend.BizObject = f_Id;
                msgSend.ActionId = EnumActionId.Tb_OrderItemRePrint;//56 Services接口获取实体对象
                msgSend.FunctionId = EnumFunctionId.GetSingleObject;

                msgReceive = Ticket.GateWayClient.GateWayClient.Services(msgSend);

                requestResult = msgReceive.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A successful reply with a null BizObject still returns null.
                    obj = (Tb_OrderItemRePrint)msgReceive.BizObject;
                }
                else
                {
                    msgCode = msgReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return obj;
        }
        #endregion 获取单条对象

        #region 保存单条

        /// <summary>
        /// 保存一条数据
        /// </summary>
        /// <returns>返回受影响的行数</returns>
        public static int Save(Tb_OrderItemRePrint obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            // A return of 0 may mean a failed request or nothing saved, because the flags are
            // dropped.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存一条数据
        /// </summary>
        /// <returns>返回受影响的行数</returns>
        public static int Save(Tb_OrderItemRePrint obj, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgSend = new MessageObject();//待发送的消息包
                MessageObject msgReceive;//接收消息包
                EnumRequestResult requestResult = EnumRequestResult.None;

                msgSend.BizObject = obj;
                msgSend.ActionId = EnumActionId.Tb_OrderItemRePrint;//56
                msgSend.FunctionId = EnumFunctionId.Save;

                msgReceive = Ticket.GateWayClient.GateWayClient.Services(msgSend);

                requestResult = msgReceive.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs an exact boxed int in the reply, so any other numeric type
                    // throws InvalidCastException.
                    result = (int)msgReceive.BizObject;
                }
                else
                {
                    msgCode = msgReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// 批量保存
        /// </summary>
        /// <returns></returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // SaveList works with a plain object in both directions, and its payload type depends
            // on the routine named by functionIdCode.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgSend = new MessageObject();//待发送的消息包
                MessageObject msgReceive;//接收消息包
                EnumRequestResult requestResult = EnumRequestResult.None;

                msgSend.BizObject = obj;
                msgSend.ActionId = EnumActionId.Tb_OrderItemRePrint;//56
                msgSend.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode chooses the batch routine on the service side, and obj is sent
                // without a type check.
                msgSend.FunctionIdCode = functionIdCode;

                msgReceive = Ticket.GateWayClient.GateWayClient.Services(msgSend);

                requestResult = msgReceive.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply is returned without a cast, so the caller must know what the
                    // chosen routine returns.
                    result = msgReceive.BizObject;
                }
                else
                {
                    msgCode = msgReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        #endregion 保存单条

        #region 删除记录
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="strId">id多个用,分割</param>
        /// <returns>返回受影响的行数</returns>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Dropping the flags makes a failed delete look the same as deleting nothing, since
            // both return 0.
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>返回受影响的行数</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgSend = new MessageObject();//待发送的消息包
                MessageObject msgReceive;//接收消息包
                EnumRequestResult requestResult = EnumRequestResult.None;

                // The id string is not split here, so several comma-separated ids travel together
                // in one request.
                msgSend.BizObject = strId;
                msgSend.ActionId = EnumActionId.Tb_OrderItemRePrint;//56
                msgSend.FunctionId = EnumFunctionId.Delete;

                msgReceive = Ticket.GateWayClient.GateWayClient.Services(msgSend);

                requestResult = msgReceive.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The affected-row count must arrive as a boxed int.
                    result = (int)msgReceive.BizObject;
                }
                else
                {
                    msgCode = msgReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;

        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>返回受影响的行数</returns>
        public static int Delete(int f_Id)
        {
            // The int becomes a single-id string, for example 7 becomes "7", and uses the string
            // overload.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>返回受影响的行数</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // This goes through the string overload, so the flags reflect that single gateway
            // call.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion 删除记录

        #region 使用存储过程方式

        /// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // The flags are discarded, and a failed update returns 0.
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgSend = new MessageObject();//待发送的消息包
                MessageObject msgReceive;//接收消息包
                EnumRequestResult requestResult = EnumRequestResult.None;

                msgSend.BizObject = parameter;
                msgSend.ActionId = EnumActionId.Tb_OrderItemRePrint;//56
                msgSend.FunctionId = EnumFunctionId.Update;
                // FunctionId is fixed to Update, and storSeq as FunctionIdCode chooses the update
                // routine.
                msgSend.FunctionIdCode = storSeq;

                msgReceive = Ticket.GateWayClient.GateWayClient.Services(msgSend);

                requestResult = msgReceive.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The affected-row count is 0 whenever the reply is not Success.
                    result = (int)msgReceive.BizObject;
                }
                else
                {
                    msgCode = msgReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion 使用存储过程方式

        #region 公共方法

        /// <summary>
        /// 从DataRow获取一个对象，映射数据库实体.
        /// </summary>
        /// <param name="dt">数据源</param>
        /// <returns>DataRow对象实体.</returns>
        public static List<Tb_OrderItemRePrint> GetListFromDataTable(DataTable dt)
        {
            // The list exists before the loop, so an empty table returns an empty list rather than
            // null.
            List<Tb_OrderItemRePrint> list = new List<Tb_OrderItemRePrint>();

            try
            {
                // A null table fails on Rows with NullReferenceException, which the catch
                // rethrows.
                foreach (DataRow dr in dt.Rows)
                {
                    // There is one entity per row, in table order. A constructor failure on any
                    // row aborts the whole call with no partial list.
                    list.Add(new Tb_OrderItemRePrint(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list;
        }
        #endregion 公共方法
    }
}
