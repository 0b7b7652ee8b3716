/*
 * Client-side wrappers that route each deposit log operation (query, paged list, single fetch,
 * save, list save, delete and update) through the gateway service. Each method tags its
 * MessageObject with ActionId Tb_DepositLog plus an operation FunctionId, makes one
 * GateWayClient.Services call, and on an EnumRequestResult of Success casts the reply's BizObject
 * to the expected type. A non-success reply gives back null or 0 with the server's Error_Code in
 * msgCode. Exceptions are emailed through ExceptionUtil and rethrown. GetListFromDataTable builds
 * Tb_DepositLog objects from DataTable rows without any remote call.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Global.Common.Model;
using Ticket.Model;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;

namespace Ticket.Client.Engine
{
    /// <summary>
    /// Has no fields, so each call is independent. The gateway and exception helper are written
    /// with full names because inside namespace Ticket.Client.Engine the simple names GateWayClient
    /// and ExceptionUtil would resolve to the Ticket.GateWayClient and Ticket.ExceptionUtil
    /// namespaces rather than to the classes.
    /// </summary>
    public class Tb_DepositLog_Engine
    {
        #region 通用代码块
        /// <summary>
        ///  通用调用服务端查询(无限制)
        /// </summary>
        /// <param name="storSeq">存储过程流水号</param>
        public static DataSet GetDataSet(RequestParameter parameter, String storSeq)
        {
            // Placeholders for the out arguments; the short overload returns only the DataSet and
            // drops the status.
            Boolean isSuccess = false;
            String msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 通用调用服务端查询(无限制)
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, String storSeq, out Boolean isSuccess, out String msgCode)
        {
            // storSeq is a string here and is forwarded untouched as FunctionIdCode, which the
            // server uses to choose the query; a failed call returns null.
            try
            {
                DataSet resultValue = null;
                // Assigned first so both out parameters are definitely assigned on every normal
                // return.
                isSuccess = false;
                msgCode = "";

                MessageObject objMsgIn = new MessageObject();
                MessageObject objMsgOut = new MessageObject();
                EnumRequestResult enumResult;//返回结果

                objMsgIn.BizObject = parameter;
                objMsgIn.ActionId = EnumActionId.Tb_DepositLog;
                objMsgIn.FunctionId = EnumFunctionId.GetDataSet;
                objMsgIn.FunctionIdCode = storSeq;
                // Single remote round trip; any exception it raises is handled by the catch below.
                objMsgOut = Ticket.GateWayClient.GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A BizObject that is not a DataSet makes this cast throw, which the catch
                    // reports and rethrows.
                    resultValue = (DataSet)objMsgOut.BizObject;
                }
                else
                {
                    msgCode = objMsgOut.Error_Code;
                }

                return resultValue;
            }
            catch (Exception exp)
            {

                // The report uses category Tb_DepositLog and a tag with storSeq, for example
                // GetDataSet_4.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_DepositLog", string.Format("Tb_DepositLog_Engine.GetDataSet_{0}",storSeq));
                throw exp;
            }
        }

        /// <returns>符合条件的实体集</returns>  
        public static List<Tb_DepositLog> SelectAll()
        {
            Boolean isSuccess = false;
            String msgCode = "";
            // Defaults to an empty parameter set and storSeq 0, which selects the plain SelectAll
            // function.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <param name="storSeq">存储过程流水号</param>  
        /// <returns>符合条件的实体集</returns>  
        public static List<Tb_DepositLog> SelectAll(RequestParameter parameter, int storSeq)
        {
            Boolean isSuccess = false;
            String msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <param name="storSeq">存储过程流水号</param>  
        /// <returns>符合条件的实体集</returns>  
        public static List<Tb_DepositLog> SelectAll(RequestParameter parameter, int storSeq, out Boolean isSuccess, out String msgCode)
        {
            try
            {
                List<Tb_DepositLog> resultValue = null;
                isSuccess = false;
                msgCode = "";

                MessageObject objMsgIn = new MessageObject();
                MessageObject objMsgOut = new MessageObject();
                EnumRequestResult enumResult;//返回结果

                objMsgIn.BizObject = parameter;
                objMsgIn.ActionId = EnumActionId.Tb_DepositLog;
                // storSeq 0 maps to SelectAll and 1 to 9 map to SelectAll_1 to SelectAll_9. Any
                // other value leaves FunctionId at the value the new MessageObject had and still
                // sends the request.
                switch (storSeq)
                {
                    case 0:
                        objMsgIn.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        objMsgIn.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        objMsgIn.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        objMsgIn.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        objMsgIn.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        objMsgIn.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        objMsgIn.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        objMsgIn.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        objMsgIn.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        objMsgIn.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }


                objMsgOut = Ticket.GateWayClient.GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply for these functions must be a List of Tb_DepositLog or the cast
                    // throws.
                    resultValue = (List<Tb_DepositLog>)objMsgOut.BizObject;
                }
                else
                {
                    msgCode = objMsgOut.Error_Code;
                }

                return resultValue;
            }
            catch (Exception exp)
            {

                // The tag includes the int storSeq, for example SelectAll_0 for the default call.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_DepositLog", string.Format("Tb_DepositLog_Engine.SelectAll_{0}", storSeq));
                throw exp;
            }
        }

        /// <param name="storSeq">存储过程流水号</param> 
        /// <returns>返回交集实体集公共实体对象</returns>  
        public static List<Tb_DepositLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            Boolean isSuccess = false;
            String msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount,out isSuccess,out msgCode);
        }

        /// <param name="storSeq">存储过程流水号</param> 
        /// <returns>返回交集实体集公共实体对象</returns>  
        public static List<Tb_DepositLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount,out Boolean isSuccess,out String msgCode)
        {
            try
            {
                List<Tb_DepositLog> resultValue = null;
                // The count stays 0 unless the call succeeds.
                totalCount = 0;
                isSuccess = false;
                msgCode = "";

                MessageObject objMsgIn = new MessageObject();
                MessageObject objMsgOut = new MessageObject();
                EnumRequestResult enumResult;//返回结果

                objMsgIn.BizObject = parameter;
                objMsgIn.ActionId = EnumActionId.Tb_DepositLog;
                // Page index and size travel on the message envelope rather than inside the
                // RequestParameter and are not validated here.
                objMsgIn.PageIndex = pageIndex;
                objMsgIn.PageSize = pageSize;
                // Same 0 to 9 table as SelectAll but for the SelectList functions; for example 3
                // gives SelectList_3.
                switch (storSeq)
                {
                    case 0:
                        objMsgIn.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        objMsgIn.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        objMsgIn.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        objMsgIn.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        objMsgIn.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        objMsgIn.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        objMsgIn.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        objMsgIn.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        objMsgIn.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        objMsgIn.FunctionId = EnumFunctionId.SelectList_9;
                        break;

                }
                objMsgOut = Ticket.GateWayClient.GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    resultValue = (List<Tb_DepositLog>)objMsgOut.BizObject;
                    // TotalCount is the server-reported total across all pages, so with pageSize
                    // 10 and TotalCount 37 a caller would need 4 pages.
                    totalCount = objMsgOut.TotalCount;
                }
                else
                {
                    msgCode = objMsgOut.Error_Code;
                }
                return resultValue;
            }
            catch (Exception exp)
            {

                // The tag names SelectList and the storSeq used.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_DepositLog", string.Format("Tb_DepositLog_Engine.SelectList_{0}", storSeq));
                throw exp;
            }
        }

        /// <summary>
        /// 获取单一对象
        /// </summary>
        /// <param name="f_Id">标识ID</param>
        public static Tb_DepositLog GetSingleObject(int f_Id)
        {
            Boolean isSuccess = false;
            String msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取单一对象
        /// </summary>
        /// <param name="f_Id">标识ID</param>
        /// <param name="isSuccess">返回结果</param>
        public static Tb_DepositLog GetSingleObject(int f_Id,out Boolean isSuccess,out String msgCode)
        {
            try
            {
                Tb_DepositLog resultValue = null;
                isSuccess = false;
                msgCode = "";

                MessageObject objMsgIn = new MessageObject();
                MessageObject objMsgOut = new MessageObject();
                EnumRequestResult enumResult;//返回结果

                // The id is boxed as the whole payload for GetSingleObject.
                objMsgIn.BizObject = f_Id;
                objMsgIn.ActionId = EnumActionId.Tb_DepositLog;
                objMsgIn.FunctionId = EnumFunctionId.GetSingleObject;
                objMsgOut = Ticket.GateWayClient.GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Success with a null BizObject still yields null, so a null result does not
                    // by itself mean failure.
                    resultValue = (Tb_DepositLog)objMsgOut.BizObject;
                }
                else
                {
                    msgCode = objMsgOut.Error_Code;
                }

                return resultValue;
            }
            catch (Exception exp)
            {

                // The tag embeds the requested id, for example GetSingleObject(7).
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_DepositLog", string.Format("Tb_DepositLog_Engine.GetSingleObject({0})", f_Id));
                throw exp;
            }
        }

        /// <summary>  
        /// 保存对象  
        /// </summary>  
        /// <param name="obj">需保存的对象</param>  
        public static int Save(Tb_DepositLog obj)
        {
            Boolean isSuccess = false;
            String msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>  
        /// 保存对象  
        /// </summary>  
        /// <param name="obj">需保存的对象</param>  
        public static int Save(Tb_DepositLog obj,out Boolean isSuccess,out String msgCode)
        {
            // Starts at 0 so a non-success reply returns 0 alongside the error code.
            int resultValue = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objMsgIn = new MessageObject();
                MessageObject objMsgOut = new MessageObject();
                EnumRequestResult enumResult;//返回结果

                objMsgIn.BizObject = obj;
                objMsgIn.ActionId = EnumActionId.Tb_DepositLog;
                objMsgIn.FunctionId = EnumFunctionId.Save;
                objMsgOut = Ticket.GateWayClient.GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Requires a boxed int in the reply; other types throw InvalidCastException
                    // inside the try.
                    resultValue = (int)objMsgOut.BizObject;
                }
                else
                {
                    msgCode = objMsgOut.Error_Code;
                }

                return resultValue;
            }
            catch (Exception exp)
            {

                // The tag shows obj.F_Id to identify which deposit log entry was being saved.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_DepositLog", string.Format("Tb_DepositLog_Engine.Save({0})", obj.F_Id));
                throw exp;
            }
        }
        /// <summary>
        /// 保存List
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out Boolean isSuccess, out String msgCode)
        {
            // Untyped payload and result; the server function picked by functionIdCode decides
            // what obj must be and what comes back.
            object resultValue = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objMsgIn = new MessageObject();
                MessageObject objMsgOut = new MessageObject();
                EnumRequestResult enumResult;//返回结果

                objMsgIn.BizObject = obj;
                objMsgIn.ActionId = EnumActionId.Tb_DepositLog;
                objMsgIn.FunctionId = EnumFunctionId.SaveList;
                // FunctionId SaveList with a caller-chosen FunctionIdCode lets one entry point
                // reach several server-side save routines.
                objMsgIn.FunctionIdCode = functionIdCode;
                objMsgOut = Ticket.GateWayClient.GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned as object without a cast, so type checks fall to the caller.
                    resultValue = objMsgOut.BizObject;
                }
                else
                {
                    msgCode = objMsgOut.Error_Code;
                }

                return resultValue;
            }
            catch (Exception exp)
            {

                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_Order", string.Format("Tb_DepositLog_Engine.SaveList.functionIdCode:{0}",functionIdCode));
                throw exp;
            }
        }

        /// <summary>  
        /// 从数据库中删除记录  
        /// </summary>  
        /// <param name="strId">ID</param>  
        public static int Delete(string strId)
        {
            Boolean isSuccess = false;
            String msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>  
        /// 从数据库中删除记录  
        /// </summary>  
        /// <param name="strId">ID</param>  
        public static int Delete(string strId, out Boolean isSuccess, out String msgCode)
        {
            int resultValue = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objMsgIn = new MessageObject();
                MessageObject objMsgOut = new MessageObject();
                EnumRequestResult enumResult;//返回结果

                // Sent as a string; the int overloads convert and reach this same call.
                objMsgIn.BizObject = strId;
                objMsgIn.ActionId = EnumActionId.Tb_DepositLog;
                objMsgIn.FunctionId = EnumFunctionId.Delete;
                objMsgOut = Ticket.GateWayClient.GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returns the server's int result, and 0 when the call fails.
                    resultValue = (int)objMsgOut.BizObject;
                }
                else
                {
                    msgCode = objMsgOut.Error_Code;
                }

                return resultValue;
            }
            catch (Exception exp)
            {

                // The tag embeds the id string, for example Delete(15).
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_DepositLog", string.Format("Tb_DepositLog_Engine.Delete({0})", strId));
                throw exp;
            }
        }

        /// <summary>  
        /// 从数据库中删除记录  
        /// </summary>  
        /// <param name="f_Id">ID</param>  
        public static int Delete(int f_Id)
        {
            // For example 15 becomes "15" before the string overload is called, and the status is
            // discarded.
            return Delete(f_Id.ToString());
        }

        /// <summary>  
        /// 从数据库中删除记录  
        /// </summary>  
        /// <param name="f_Id">ID</param>  
        public static int Delete(int f_Id, out Boolean isSuccess, out String msgCode)
        {
            // Same conversion, with the status passed back through the out parameters.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>  
        /// 修改简单表内容  
        /// </summary>  
        /// <param name="parameter">修改参数</param>  
        public static int Update(RequestParameter parameter, string storSeq)
        {
            Boolean isSuccess = false;
            String msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>  
        /// 修改简单表内容  
        /// </summary>  
        /// <param name="parameter">修改参数</param>  
        public static int Update(RequestParameter parameter, string storSeq, out Boolean isSuccess, out String msgCode)
        {
            int resultValue = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objMsgIn = new MessageObject();
                MessageObject objMsgOut = new MessageObject();
                EnumRequestResult enumResult;//返回结果

                // Update values travel in the RequestParameter, and storSeq as FunctionIdCode
                // chooses the server update routine.
                objMsgIn.BizObject = parameter;
                objMsgIn.ActionId = EnumActionId.Tb_DepositLog;
                objMsgIn.FunctionId = EnumFunctionId.Update;
                objMsgIn.FunctionIdCode = storSeq;
                objMsgOut = Ticket.GateWayClient.GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Must unbox to int; a different reply type throws inside the try.
                    resultValue = (int)objMsgOut.BizObject;
                }
                else
                {
                    msgCode = objMsgOut.Error_Code;
                }
                return resultValue;
            }
            catch (Exception exp)
            {

                // The tag carries storSeq, for example Update_1.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_DepositLog", string.Format("Tb_DepositLog_Engine.Update_{0}", storSeq));
                throw exp;
            }
        }


        #endregion
        
        #region 公共方法
        /// <summary>   
        /// 实体工厂:把dataTable的数据对象传给实体  
        /// </summary>  
        /// <param name="dt">dt数据</param>
        public static List<Tb_DepositLog> GetListFromDataTable(DataTable dt)
        {
            // An empty table returns an empty list, and a null dt fails when Rows is read.
            List<Tb_DepositLog> lists = new List<Tb_DepositLog>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Column-to-property mapping is done by the Tb_DepositLog DataRow constructor;
                    // an exception there stops the loop.
                    Tb_DepositLog model = new Tb_DepositLog(dr);
                    lists.Add(model);
                }
            }
            catch (Exception exp)
            {

                // Unlike the matching method in the cluster file server engine, this one emails
                // the exception before rethrowing, so the partially built list is never returned.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_Order", "Tb_DepositLog_Engine.GetListFromDataTable()");
                throw exp;
            }
            return lists;
        }

        #endregion
    }
}
