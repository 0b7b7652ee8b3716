/*
 * Client-side wrappers that send every create, read, update and delete request for cluster file
 * server records through the gateway instead of touching a database directly. Each gateway method
 * fills a new MessageObject with the payload, the fixed ActionId Tb_ClusterFileServer and a
 * FunctionId, then calls GateWayClient.Services once and reads EnumResult from the reply. On
 * success the reply's BizObject is cast to the expected type and isSuccess becomes true. Otherwise
 * the default result (null or 0) comes back with msgCode holding the reply's Error_Code. Any
 * exception is reported through ExceptionUtil.SendExptionEmail and rethrown. GetListFromDataTable
 * is separate and turns each DataTable row into an entity locally.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Global.Common.Model;
using Ticket.Model;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Stateless static class with no fields, so calls share nothing and may be made in any order.
    /// Every overload without out parameters forwards to its full overload and discards isSuccess
    /// and msgCode, so those callers can tell a failure only from a null or 0 result.
    /// </summary>
    public class Tb_ClusterFileServer_Engine
    {
        #region 通用代码块
        /// <summary>
        ///  通用调用服务端查询(无限制)
        /// </summary>
        /// <param name="storSeq">存储过程流水号</param>
        public static DataSet GetDataSet(RequestParameter parameter, String storSeq)
        {
            // These locals only satisfy the out parameters of the full overload, and their values
            // are dropped after the call.
            Boolean isSuccess = false;
            String msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 通用调用服务端查询(无限制)
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, String storSeq, out Boolean isSuccess, out String msgCode)
        {
            // Runs a generic server-side query and returns the DataSet from the reply. Here
            // storSeq is a string and is passed through unchanged as FunctionIdCode, unlike
            // SelectAll and SelectList, which take an int and map it to a FunctionId.
            try
            {
                DataSet resultValue = null;
                // Both out values are assigned before anything else, so they are definitely
                // assigned on every normal return path; the catch block rethrows and so needs no
                // assignment.
                isSuccess = false;
                msgCode = "";

                MessageObject objMsgIn = new MessageObject();
                MessageObject objMsgOut = new MessageObject();
                EnumRequestResult enumResult;//返回结果

                objMsgIn.BizObject = parameter;
                // ActionId picks the entity handler on the server and FunctionId picks the
                // operation, and FunctionIdCode then carries the query key for that operation.
                objMsgIn.ActionId = EnumActionId.Tb_ClusterFileServer;
                objMsgIn.FunctionId = EnumFunctionId.GetDataSet;
                objMsgIn.FunctionIdCode = storSeq;
                // The only remote call; a transport or server exception thrown here goes straight
                // to the catch block below.
                objMsgOut = GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast throws InvalidCastException if BizObject is not a DataSet; that
                    // exception is caught below, reported and rethrown. A null BizObject casts to
                    // null without error.
                    resultValue = (DataSet)objMsgOut.BizObject;
                }
                else
                {
                    // On failure resultValue stays null, so the caller gets null together with the
                    // server's error code.
                    msgCode = objMsgOut.Error_Code;
                }

                return resultValue;
            }
            catch (Exception exp)
            {

                // The report tag includes storSeq, so for example storSeq "3" gives
                // Tb_ClusterFileServer_Engine.GetDataSet_3.
                ExceptionUtil.SendExptionEmail(exp, "Tb_ClusterFileServer_Engine", string.Format("Tb_ClusterFileServer_Engine.GetDataSet_{0}", storSeq));
                throw exp;
            }
        }

        /// <summary>  
        /// 获取数据填充到实体集合类  
        /// </summary>  
        /// <returns>符合条件的实体集</returns>  
        public static List<Tb_ClusterFileServer> SelectAll()
        {
            // Uses an empty RequestParameter and storSeq 0, which the switch below maps to the
            // plain SelectAll function.
            Boolean isSuccess = false;
            String msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>  
        /// 获取数据填充到实体集合类  
        /// </summary>  
        /// <param name="storSeq">存储过程流水号</param>  
        /// <returns>符合条件的实体集</returns>  
        public static List<Tb_ClusterFileServer> SelectAll(RequestParameter parameter, int storSeq)
        {
            Boolean isSuccess = false;
            String msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>  
        /// 获取数据填充到实体集合类  
        /// </summary>  
        /// <param name="storSeq">存储过程流水号</param>  
        /// <returns>符合条件的实体集</returns>  
        public static List<Tb_ClusterFileServer> SelectAll(RequestParameter parameter, int storSeq, out Boolean isSuccess, out String msgCode)
        {
            try
            {
                List<Tb_ClusterFileServer> resultValue = null;
                isSuccess = false;
                msgCode = "";

                MessageObject objMsgIn = new MessageObject();
                MessageObject objMsgOut = new MessageObject();
                EnumRequestResult enumResult;//返回结果

                objMsgIn.BizObject = parameter;
                objMsgIn.ActionId = EnumActionId.Tb_ClusterFileServer;
                // Maps storSeq to one of ten server functions: 0 gives SelectAll, and 1 to 9 give
                // SelectAll_1 to SelectAll_9. Values outside 0 to 9 match no case, so FunctionId
                // keeps whatever value the new MessageObject had and the request is sent anyway.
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


                objMsgOut = GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The server must return a List of Tb_ClusterFileServer for this FunctionId;
                    // any other type makes the cast throw inside the try.
                    resultValue = (List<Tb_ClusterFileServer>)objMsgOut.BizObject;
                }
                else
                {
                    msgCode = objMsgOut.Error_Code;
                }

                return resultValue;
            }
            catch (Exception exp)
            {

                // The tag carries the numeric storSeq, for example storSeq 5 gives SelectAll_5.
                ExceptionUtil.SendExptionEmail(exp, "Tb_ClusterFileServer_Engine", string.Format("Tb_ClusterFileServer_Engine.SelectAll_{0}", storSeq));
                throw exp;
            }
        }

        /// <summary>  
        /// 分页返回实体集合类  
        /// </summary>  
        /// <param name="storSeq">存储过程流水号</param> 
        /// <returns>返回交集实体集公共实体对象</returns>  
        public static List<Tb_ClusterFileServer> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            Boolean isSuccess = false;
            String msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>  
        /// 分页返回实体集合类  
        /// </summary>  
        /// <param name="storSeq">存储过程流水号</param> 
        /// <returns>返回交集实体集公共实体对象</returns>  
        public static List<Tb_ClusterFileServer> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out Boolean isSuccess, out String msgCode)
        {
            try
            {
                List<Tb_ClusterFileServer> resultValue = null;
                // totalCount starts at 0 and changes only on success, so on failure the caller
                // sees a null list and a count of 0.
                totalCount = 0;
                isSuccess = false;
                msgCode = "";

                MessageObject objMsgIn = new MessageObject();
                MessageObject objMsgOut = new MessageObject();
                EnumRequestResult enumResult;//返回结果

                objMsgIn.BizObject = parameter;
                objMsgIn.ActionId = EnumActionId.Tb_ClusterFileServer;
                // Paging values are forwarded as given with no range check, so their meaning (such
                // as the first page index and how zero or negative values are treated) depends on
                // the server.
                objMsgIn.PageIndex = pageIndex;
                objMsgIn.PageSize = pageSize;
                // Same 0 to 9 mapping as in SelectAll, but to the SelectList functions; storSeq 0
                // gives SelectList and 7 gives SelectList_7.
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
                objMsgOut = GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    resultValue = (List<Tb_ClusterFileServer>)objMsgOut.BizObject;
                    // TotalCount comes from the reply envelope, not from the list. It can exceed
                    // the list's Count when only one page is returned, for example 95 for a page
                    // of 20 items.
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

                ExceptionUtil.SendExptionEmail(exp, "Tb_ClusterFileServer_Engine", string.Format("Tb_ClusterFileServer_Engine.SelectList_{0}", storSeq));
                throw exp;
            }
        }

        /// <summary>
        /// 获取单一对象
        /// </summary>
        /// <param name="f_Id">标识ID</param>
        public static Tb_ClusterFileServer GetSingleObject(int f_Id)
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
        public static Tb_ClusterFileServer GetSingleObject(int f_Id, out Boolean isSuccess, out String msgCode)
        {
            try
            {
                Tb_ClusterFileServer resultValue = null;
                isSuccess = false;
                msgCode = "";

                MessageObject objMsgIn = new MessageObject();
                MessageObject objMsgOut = new MessageObject();
                EnumRequestResult enumResult;//返回结果

                // The int id is boxed and sent as the whole payload; no RequestParameter is used
                // for this lookup.
                objMsgIn.BizObject = f_Id;
                objMsgIn.ActionId = EnumActionId.Tb_ClusterFileServer;
                objMsgIn.FunctionId = EnumFunctionId.GetSingleObject;
                objMsgOut = GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject on success yields null, so callers should still check the
                    // result for null when isSuccess is true.
                    resultValue = (Tb_ClusterFileServer)objMsgOut.BizObject;
                }
                else
                {
                    msgCode = objMsgOut.Error_Code;
                }

                return resultValue;
            }
            catch (Exception exp)
            {

                // The tag embeds the id, for example f_Id 12 gives GetSingleObject(12).
                ExceptionUtil.SendExptionEmail(exp, "Tb_ClusterFileServer_Engine", string.Format("Tb_ClusterFileServer_Engine.GetSingleObject({0})", f_Id));
                throw exp;
            }
        }

        /// <summary>  
        /// 保存对象  
        /// </summary>  
        /// <param name="obj">需保存的对象</param>  
        public static int Save(Tb_ClusterFileServer obj)
        {
            Boolean isSuccess = false;
            String msgCode = "";
            return Save(obj,out isSuccess,out msgCode);
        }

        /// <summary>  
        /// 保存对象  
        /// </summary>  
        /// <param name="obj">需保存的对象</param>  
        public static int Save(Tb_ClusterFileServer obj, out Boolean isSuccess, out String msgCode)
        {
            // Declared outside the try so it already holds 0 when a non-success reply skips the
            // assignment below.
            int resultValue = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objMsgIn = new MessageObject();
                MessageObject objMsgOut = new MessageObject();
                EnumRequestResult enumResult;//返回结果

                objMsgIn.BizObject = obj;
                objMsgIn.ActionId = EnumActionId.Tb_ClusterFileServer;
                objMsgIn.FunctionId = EnumFunctionId.Save;
                objMsgOut = GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing requires BizObject to be a boxed int. A null or a value of another
                    // numeric type throws InvalidCastException, which is caught, reported and
                    // rethrown.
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

                // The tag reads obj.F_Id so the report identifies which record failed to save.
                ExceptionUtil.SendExptionEmail(exp, "Tb_ClusterFileServer_Engine", string.Format("Tb_ClusterFileServer_Engine.Save({0})", obj.F_Id));
                throw exp;
            }
        }

        /// <summary>
        /// 保存List
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out Boolean isSuccess, out String msgCode)
        {
            // The payload is typed object, so the shape of obj and of the returned object is fixed
            // only by the server function chosen through functionIdCode.
            object resultValue = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objMsgIn = new MessageObject();
                MessageObject objMsgOut = new MessageObject();
                EnumRequestResult enumResult;//返回结果

                objMsgIn.BizObject = obj;
                objMsgIn.ActionId = EnumActionId.Tb_ClusterFileServer;
                // Both FunctionId SaveList and a caller-chosen FunctionIdCode are sent, so one
                // server action can serve several list-save variants.
                objMsgIn.FunctionId = EnumFunctionId.SaveList;
                objMsgIn.FunctionIdCode = functionIdCode;
                objMsgOut = GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply is returned uncast, leaving its interpretation to the caller.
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

                // The tag records functionIdCode, because obj has no known id property to report.
                ExceptionUtil.SendExptionEmail(exp, "Tb_ClusterFileServer_Engine", string.Format("Tb_ClusterFileServer_Engine.SaveList(functionIdCode:{0})",functionIdCode));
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

                // The id is sent as a string. The int overloads below convert to this form, so
                // both paths reach the same server call.
                objMsgIn.BizObject = strId;
                objMsgIn.ActionId = EnumActionId.Tb_ClusterFileServer;
                objMsgIn.FunctionId = EnumFunctionId.Delete;
                objMsgOut = GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The returned int is the server's result for the delete, for example a count
                    // of affected rows; 0 is also what a failed call returns.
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

                ExceptionUtil.SendExptionEmail(exp, "Tb_ClusterFileServer_Engine", string.Format("Tb_ClusterFileServer_Engine.Delete(strId:{0})", strId));
                throw exp;
            }
        }

        /// <summary>  
        /// 从数据库中删除记录  
        /// </summary>  
        /// <param name="f_Id">ID</param>  
        public static int Delete(int f_Id)
        {
            // Converts with ToString, for example 42 becomes "42", and forwards to the string
            // overload, which discards the status.
            return Delete(f_Id.ToString());
        }

        /// <summary>  
        /// 从数据库中删除记录  
        /// </summary>  
        /// <param name="f_Id">ID</param>  
        public static int Delete(int f_Id, out Boolean isSuccess, out String msgCode)
        {
            // Same conversion as above, but the out status from the string overload is passed back
            // to the caller.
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

                // The RequestParameter carries the update values, and storSeq as FunctionIdCode
                // selects which server-side update routine runs.
                objMsgIn.BizObject = parameter;
                objMsgIn.ActionId = EnumActionId.Tb_ClusterFileServer;
                objMsgIn.FunctionId = EnumFunctionId.Update;
                objMsgIn.FunctionIdCode = storSeq;
                objMsgOut = GateWayClient.Services(objMsgIn);
                enumResult = objMsgOut.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must hold a boxed int; anything else throws inside the try.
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

                // The tag records the FunctionIdCode, for example storSeq "2" gives
                // Update(FunctionIdCode:2).
                ExceptionUtil.SendExptionEmail(exp, "Tb_ClusterFileServer_Engine", string.Format("Tb_ClusterFileServer_Engine.Update(FunctionIdCode:{0})",storSeq));
                throw exp;
            }
        }


        #endregion

        #region 公共方法
        /// <summary>   
        /// 实体工厂:把dataTable的数据对象传给实体  
        /// </summary>  
        /// <param name="dt">dt数据</param>
        public static List<Tb_ClusterFileServer> GetListFromDataTable(DataTable dt)
        {
            // Converts rows locally without calling the gateway. An empty table gives an empty
            // list, and a null dt throws when Rows is read.
            List<Tb_ClusterFileServer> lists = new List<Tb_ClusterFileServer>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Each entity is built by its DataRow constructor, so column handling lives in
                    // Tb_ClusterFileServer; a row that throws ends the loop.
                    Tb_ClusterFileServer model = new Tb_ClusterFileServer(dr);
                    lists.Add(model);
                }
            }
            catch (Exception exp)
            {

                // No report is sent here, unlike the gateway methods, and the partial list is
                // discarded because the exception propagates.
                throw exp;
            }
            return lists;
        }

        #endregion

    }
}
