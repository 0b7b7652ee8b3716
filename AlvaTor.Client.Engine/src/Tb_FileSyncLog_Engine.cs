/*
 * Gives callers typed access to Tb_FileSyncLog records by packing each request into a
 * MessageObject with ActionId Tb_FileSyncLog. The request goes to GateWayClient.Services, and the
 * reply is unpacked into a typed result. Reads go through GetDataSet, SelectAll, SelectList and
 * GetSingleObject; writes go through Save, SaveList, Delete and Update. Each full overload reports
 * isSuccess and the reply's Error_Code, and results are taken from BizObject only on a Success
 * reply, so failures come back as null or 0. GetListFromDataTable turns an already loaded
 * DataTable into objects locally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Global.Common.Model;

using Ticket.Model;
using Ticket.GateWayClient;
using PaymentCenter.Client;

using RequestParameter = Global.Common.Model.RequestParameter;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Has no fields, and each call builds its own send and receive objects. No state is carried
    /// between calls, and no call order is required.
    /// </summary>
    public class Tb_FileSyncLog_Engine
    {
        /// <summary>
        /// 获取Tb_FileSyncLog的DataSet
        /// </summary>
        /// <returns>返回Tb_FileSyncLog的DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // Both status values are discarded, leaving a null DataSet as the only sign of
            // failure.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取Tb_FileSyncLog的DataSet
        /// </summary>
        /// <returns>返回Tb_FileSyncLog的DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // ds is returned as null on any outcome other than Success.
            DataSet ds = null;
            try
            {
                // Set at the start of the try so the caller's variables read false and empty until
                // the reply has been examined.
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = parameter;
                sendMsgObj.ActionId = EnumActionId.Tb_FileSyncLog;
                sendMsgObj.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq is sent as text in FunctionIdCode and is not mapped to a FunctionId,
                // which stays GetDataSet.
                sendMsgObj.FunctionIdCode = storSeq;
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast expects a DataSet on Success. A null BizObject returns null even
                    // though isSuccess is true.
                    ds = (DataSet)receiveMsgObj.BizObject;
                }
                else
                {
                    // A non-Success result copies Error_Code into msgCode and leaves ds null.
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the gateway call or the cast are rethrown instead of being
                // reported through isSuccess.
                throw ex;
            }
            return ds;
        }

        /// <summary>
        /// 查询Tb_FileSyncLog集合
        /// </summary>
        /// <returns>返回Tb_FileSyncLog集合</returns>
        public static List<Tb_FileSyncLog> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            // The parameterless form always uses an empty RequestParameter and storSeq 0, which is
            // SelectAll.
            int storSeq = 0;
            // Delegates to the full overload and drops its status outputs.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询Tb_FileSyncLog集合
        /// </summary>
        /// <returns>返回Tb_FileSyncLog集合</returns>
        public static List<Tb_FileSyncLog> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Keeps the caller's storSeq, which the full overload maps onto a FunctionId.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询Tb_FileSyncLog集合
        /// </summary>
        /// <returns>返回Tb_FileSyncLog集合</returns>
        public static List<Tb_FileSyncLog> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // list stays null unless the gateway reports Success, so a null return means failure,
            // not an empty result.
            List<Tb_FileSyncLog> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = parameter;
                sendMsgObj.ActionId = EnumActionId.Tb_FileSyncLog;
                // storSeq 0 to 9 selects SelectAll through SelectAll_9; for example, 5 sends
                // SelectAll_5. Any other value matches no case, so FunctionId keeps the
                // MessageObject's initial value and the request is still sent.
                switch (storSeq)
                {
                    case 0:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                // The RequestParameter goes out as BizObject with the FunctionId picked above.
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // BizObject must be a List of Tb_FileSyncLog on Success. A null BizObject
                    // gives a null list with isSuccess true.
                    list = (List<Tb_FileSyncLog>)receiveMsgObj.BizObject;
                }
                else
                {
                    // On failure msgCode takes Error_Code and the list stays null.
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// 使用带分页参数查询Tb_FileSyncLog集合
        /// </summary>
        /// <returns>返回Tb_FileSyncLog集合</returns>
        public static List<Tb_FileSyncLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Forwards every argument, so totalCount is 0 unless the call succeeds.
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 使用带分页参数查询Tb_FileSyncLog集合
        /// </summary>
        /// <returns>返回Tb_FileSyncLog集合</returns>
        public static List<Tb_FileSyncLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_FileSyncLog> list = null;
            // totalCount is assigned before the try so the out parameter is set on every path,
            // including a failed reply.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = parameter;
                sendMsgObj.ActionId = EnumActionId.Tb_FileSyncLog;
                // pageIndex and pageSize are passed through without validation.
                sendMsgObj.PageIndex = pageIndex;
                sendMsgObj.PageSize = pageSize;
                // storSeq 0 to 9 picks SelectList through SelectList_9; for example, 7 sends
                // SelectList_7. Values outside that range leave FunctionId at its initial value
                // and still make the call.
                switch (storSeq)
                {
                    case 0:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject on Success yields a null list with isSuccess true.
                    list = (List<Tb_FileSyncLog>)receiveMsgObj.BizObject;
                    // The total comes from the reply's TotalCount rather than from the list, so it
                    // can exceed the number of rows in this page.
                    totalCount = receiveMsgObj.TotalCount;
                }
                else
                {
                    // On failure the list is null and totalCount stays 0.
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// 查询单笔Tb_FileSyncLog对象
        /// </summary>
        /// <returns>返回Tb_FileSyncLog对象</returns>
        public static Tb_FileSyncLog GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Status is dropped, so a null result does not distinguish a failed call from a null
            // reply.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询单笔Tb_FileSyncLog对象
        /// </summary>
        /// <returns>返回Tb_FileSyncLog对象</returns>
        public static Tb_FileSyncLog GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_FileSyncLog obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = f_Id;
                sendMsgObj.ActionId = EnumActionId.Tb_FileSyncLog;
                sendMsgObj.FunctionId = EnumFunctionId.GetSingleObject;
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast expects a Tb_FileSyncLog on Success; a null BizObject is returned
                    // as null with isSuccess true.
                    obj = (Tb_FileSyncLog)receiveMsgObj.BizObject;
                }
                else
                {
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj;
        }

        /// <summary>
        /// 保存Tb_FileSyncLog
        /// </summary>
        /// <param name="obj">Tb_FileSyncLog对象</param>
        /// <returns>返回影响行数</returns>
        public static int Save(Tb_FileSyncLog obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            // With the status discarded, 0 is returned both for a failed save and for a save that
            // reports no rows.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存Tb_FileSyncLog
        /// </summary>
        /// <param name="obj">Tb_FileSyncLog对象</param>
        /// <returns>返回影响行数</returns>
        public static int Save(Tb_FileSyncLog obj, out bool isSuccess, out string msgCode)
        {
            int rowsAffected = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = obj;
                sendMsgObj.ActionId = EnumActionId.Tb_FileSyncLog;
                sendMsgObj.FunctionId = EnumFunctionId.Save;
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must carry a boxed int on Success. A null or another type throws,
                    // and the catch rethrows it.
                    rowsAffected = (int)receiveMsgObj.BizObject;
                }
                else
                {
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rowsAffected;
        }

        /// <summary>
        /// 同步数据表
        /// </summary>
        /// <param name="obj">同步数据表</param>
        /// <returns>返回更新后数据表</returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object backObj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = obj;
                sendMsgObj.ActionId = EnumActionId.Tb_FileSyncLog;
                sendMsgObj.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode is forwarded unchanged. There is no short overload, so status is
                // always returned to the caller.
                sendMsgObj.FunctionIdCode = functionIdCode;
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The returned object is passed back untyped, and its shape depends on what
                    // the gateway sends for SaveList.
                    backObj = receiveMsgObj.BizObject;
                }
                else
                {
                    // On failure backObj stays null and msgCode holds Error_Code.
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return backObj;
        }

        /// <summary>
        /// 删除Tb_FileSyncLog
        /// </summary>
        /// <param name="strId">Tb_FileSyncLog编号</param>
        /// <returns>返回影响行数</returns>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Status is discarded, so 0 covers both failure and no rows removed.
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 删除Tb_FileSyncLog
        /// </summary>
        /// <param name="strId">Tb_FileSyncLog编号</param>
        /// <returns>返回影响行数</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int rowsAffected = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = strId;
                sendMsgObj.ActionId = EnumActionId.Tb_FileSyncLog;
                sendMsgObj.FunctionId = EnumFunctionId.Delete;
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: the row count must arrive as a boxed int.
                    rowsAffected = (int)receiveMsgObj.BizObject;
                }
                else
                {
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rowsAffected;
        }
        
        /// <summary>
        /// 删除Tb_FileSyncLog
        /// </summary>
        /// <param name="f_Id">Tb_FileSyncLog编号</param>
        /// <returns>返回影响行数</returns>
        public static int Delete(int f_Id)
        {
            // Example: f_Id 7 becomes "7" and is sent through Delete(string), so the gateway sees
            // a string id.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除Tb_FileSyncLog
        /// </summary>
        /// <param name="f_Id">Tb_FileSyncLog编号</param>
        /// <returns>返回影响行数</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Converts the id to text and forwards the caller's out parameters to the string
            // overload.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }       
        
        /// <summary>
        /// 更新Tb_FileSyncLog
        /// </summary>
        /// <param name="parameter">控制参数</param>
        /// <returns>返回影响行数</returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Status is dropped, so a return of 0 may mean failure or no rows changed.
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 更新Tb_FileSyncLog
        /// </summary>
        /// <param name="parameter">控制参数</param>
        /// <returns>返回影响行数</returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int rowsAffected = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = parameter;
                sendMsgObj.ActionId = EnumActionId.Tb_FileSyncLog;
                // FunctionId is fixed to Update, and storSeq rides along as FunctionIdCode, as in
                // GetDataSet.
                sendMsgObj.FunctionId = EnumFunctionId.Update;
                sendMsgObj.FunctionIdCode = storSeq;
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // On Success the row count must be a boxed int, or the cast throws and is
                    // rethrown.
                    rowsAffected = (int)receiveMsgObj.BizObject;
                }
                else
                {
                    // rowsAffected stays 0 and msgCode takes the gateway's Error_Code.
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rowsAffected;
        }

        /// <summary>
        /// 从DataTable获得集合
        /// </summary>
        public static List<Tb_FileSyncLog> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so an empty table returns an empty list, never null.
            List<Tb_FileSyncLog> dataList = new List<Tb_FileSyncLog>();

            try
            {
                // A null dt throws NullReferenceException at dt.Rows, and the catch rethrows it.
                foreach (DataRow row in dt.Rows)
                {
                    // Each row goes through the Tb_FileSyncLog(DataRow) constructor in table
                    // order. An exception there ends the loop without returning the partial list.
                    dataList.Add(new Tb_FileSyncLog(row));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dataList;
        }
    }
}
