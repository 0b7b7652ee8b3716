/*
 * Sends create, read, update and delete requests for task running status records through
 * GateWayClient.Services and unpacks the replies, the same way as the pay group name engine but
 * with ActionId Tb_SysTaskRuningStatus. Each full overload builds a MessageObject and sends it. On
 * a Success EnumResult it casts BizObject to the expected type; otherwise it copies Error_Code
 * into msgCode. Unlike the pay group name engine, every catch first passes the exception and a
 * label naming the method to ExceptionUtil.SendExptionEmail, then rethrows. Short overloads
 * delegate to the full ones, and the class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using Ticket.Model;
using Global.Common.Model;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;


namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Static methods only, and no fields. Request failures come back in two ways: a non-Success
    /// reply sets isSuccess false and msgCode to Error_Code without any report, while a thrown
    /// exception is reported and then rethrown.
    /// </summary>
    public class Tb_SysTaskRuningStatus_Engine
    {
        #region 获取通用DataSet 其它扩展
        /// <summary>
        /// 获取DataSet自定义搜索
        /// </summary>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // Drops the out values, so null covers both a failed request and a Success reply with
            // no DataSet.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取DataSet自定义搜索
        /// </summary>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet ds = null;
            try
            {
                // Failure defaults are assigned first, as C# requires every out parameter to be
                // set before a normal return; only the branch that applies changes one of them.
                isSuccess = false;
                msgCode = "";

                MessageObject objRequest = new MessageObject();
                MessageObject objReturn = new MessageObject();

                EnumRequestResult emeRequestResult = new EnumRequestResult();

                // The RequestParameter is the payload as given; this method does not read or check
                // it.
                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_SysTaskRuningStatus;
                objRequest.FunctionId = EnumFunctionId.GetDataSet;
                // The string storSeq is forwarded as FunctionIdCode and also appears in the
                // exception label below.
                objRequest.FunctionIdCode = storSeq;

                objReturn = GateWayClient.Services(objRequest);
                emeRequestResult = objReturn.EnumResult;
                if (emeRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // A reply that is not a DataSet throws InvalidCastException here, which the
                    // catch reports and rethrows.
                    ds = (DataSet)objReturn.BizObject;
                }
                else
                {
                    // The gateway's Error_Code is passed through unchanged; no report is sent for
                    // this case, only for exceptions.
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label carries storSeq, so storSeq "X" gives
                // "Tb_SysTaskRuningStatus_Engine.GetDataSet_X". If SendExptionEmail itself throws,
                // that exception propagates and the rethrow below does not run.
                ExceptionUtil.SendExptionEmail(ex, "Tb_SysTaskRuningStatus",
                                               String.Format("Tb_SysTaskRuningStatus_Engine.GetDataSet_{0}", storSeq));
                // Reporting does not swallow the exception; the caller still receives it.
                throw ex;
            }

            return ds;
        }

        #endregion


        #region 查询

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public static List<Tb_SysTaskRuningStatus> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            // An empty RequestParameter with storSeq 0 makes the full overload send FunctionId
            // SelectAll.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter,storSeq,out isSuccess,out msgCode);
        }
        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public static List<Tb_SysTaskRuningStatus> SelectAll(RequestParameter parameter,int storSeq)
        {
            // A failure and a Success reply carrying null both return null here, since the out
            // values are dropped.
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public static List<Tb_SysTaskRuningStatus> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success; if the gateway sends an empty list on Success,
            // that empty list comes back instead of null.
            List<Tb_SysTaskRuningStatus> objList = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objRequest = new MessageObject();
                MessageObject objReturn = new MessageObject();

                EnumRequestResult emeRequestResult = new EnumRequestResult();

                // The same parameter object goes with every storSeq choice; only FunctionId
                // differs.
                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_SysTaskRuningStatus;

                // Same mapping as the pay group engine: 0 to 9 map to SelectAll through
                // SelectAll_9. Other values leave FunctionId unassigned here.
                switch (storSeq)
                {
                    case 0:
                        objRequest.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                // By this point FunctionId is set for storSeq 0 through 9; the reply's EnumResult
                // alone decides which branch runs.
                objReturn = GateWayClient.Services(objRequest);
                emeRequestResult = objReturn.EnumResult;
                if (emeRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // The reply must be exactly List<Tb_SysTaskRuningStatus> or null; any other
                    // type throws and reaches the reporting catch.
                    objList = (List<Tb_SysTaskRuningStatus>)objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // storSeq 4 gives the label "Tb_SysTaskRuningStatus_Engine.SelectAll_4". A value
                // outside 0 to 9, such as 12, still appears as "SelectAll_12" even though the
                // switch set no FunctionId for it.
                ExceptionUtil.SendExptionEmail(ex, "Tb_SysTaskRuningStatus",
                                               String.Format("Tb_SysTaskRuningStatus_Engine.SelectAll_{0}", storSeq));
                throw ex;
            }

            return objList;
        }

        
        /// <summary>
        /// 查询分页数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="?"></param>
        /// <returns></returns>
        public static List<Tb_SysTaskRuningStatus> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Keeps totalCount but drops isSuccess and msgCode; a failure gives a null list with
            // totalCount 0.
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 查询分页数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="?"></param>
        /// <returns></returns>
        public static List<Tb_SysTaskRuningStatus> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysTaskRuningStatus> objList = null;
            // Set before the try so the out parameter has a value on every path; only a Success
            // reply changes it.
            totalCount = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objRequest = new MessageObject();
                MessageObject objReturn = new MessageObject();

                EnumRequestResult emeRequestResult = new EnumRequestResult();

                // One filter object serves all pages; PageIndex and PageSize are the only request
                // fields that differ between page requests built from the same arguments.
                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_SysTaskRuningStatus;
                // Page values go to the gateway unchecked; zero or negative numbers are not
                // rejected here.
                objRequest.PageIndex = pageIndex;
                objRequest.PageSize = pageSize;

                // Same mapping as the pay group engine: 0 to 9 map to SelectList through
                // SelectList_9. Other values leave FunctionId unassigned here.
                switch (storSeq)
                {
                    case 0:
                        objRequest.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        objRequest.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        objRequest.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        objRequest.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        objRequest.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        objRequest.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        objRequest.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        objRequest.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        objRequest.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        objRequest.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                objReturn = GateWayClient.Services(objRequest);
                emeRequestResult = objReturn.EnumResult;
                if (emeRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    objList = (List<Tb_SysTaskRuningStatus>)objReturn.BizObject;
                    // Comes from the reply's TotalCount rather than from objList.Count, so the two
                    // need not match.
                    totalCount = objReturn.TotalCount;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            
            catch (Exception ex)
            {
                // The label includes storSeq but not the paging values: storSeq 2 gives
                // "Tb_SysTaskRuningStatus_Engine.SelectList_2" whatever page was asked for.
                ExceptionUtil.SendExptionEmail(ex, "Tb_SysTaskRuningStatus",
                                               String.Format("Tb_SysTaskRuningStatus_Engine.SelectList_{0}", storSeq));
                throw ex;
            }

            return objList;
        }

       
        
        /// <summary>
        /// 获取单个对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static Tb_SysTaskRuningStatus GetSingleObject(int f_Id)
        {
            // Without the out values, null may mean a failed lookup or a Success reply with no
            // object.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取单个对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static Tb_SysTaskRuningStatus GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SysTaskRuningStatus obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objRequest = new MessageObject();
                MessageObject objReturn = new MessageObject();

                EnumRequestResult emeRequestResult = new EnumRequestResult();

                // The int id is boxed into BizObject; no RequestParameter or FunctionIdCode goes
                // with it.
                objRequest.BizObject = f_Id;
                objRequest.ActionId = EnumActionId.Tb_SysTaskRuningStatus;
                objRequest.FunctionId = EnumFunctionId.GetSingleObject;

                objReturn = GateWayClient.Services(objRequest);
                emeRequestResult = objReturn.EnumResult;
                if (emeRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // The cast accepts null, so a Success reply with no object gives null while
                    // isSuccess is true.
                    obj = (Tb_SysTaskRuningStatus)objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The id appears in parentheses in the label: id 7 gives
                // "Tb_SysTaskRuningStatus_Engine.GetSingleObject(7)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_SysTaskRuningStatus",
                                               String.Format("Tb_SysTaskRuningStatus_Engine.GetSingleObject({0})", f_Id));
                throw ex;
            }

            return obj;
        }
        
        #endregion

        #region 删除保存
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int Save(Tb_SysTaskRuningStatus obj)
        {
            // Returns 0 for a failed save as well as for a Success reply of 0, because the out
            // values are dropped.
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int Save(Tb_SysTaskRuningStatus obj, out bool isSuccess, out string msgCode)
        {
            int count = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objRequest = new MessageObject();
                MessageObject objReturn = new MessageObject();

                EnumRequestResult emeRequestResult = new EnumRequestResult();

                // The entity is the payload as given; nothing here checks it before sending.
                objRequest.BizObject = obj;
                objRequest.ActionId = EnumActionId.Tb_SysTaskRuningStatus;
                objRequest.FunctionId = EnumFunctionId.Save;

                objReturn = GateWayClient.Services(objRequest);
                emeRequestResult = objReturn.EnumResult;
                if (emeRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // Unboxing needs a boxed int exactly: a boxed 1 gives count 1, while a boxed
                    // long or a null BizObject throws and goes to the catch.
                    count = (int)objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label reads obj.F_Id, so an entity with F_Id 15 gives
                // "Tb_SysTaskRuningStatus_Engine.Save(15)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_SysTaskRuningStatus",
                                               String.Format("Tb_SysTaskRuningStatus_Engine.Save({0})",
                                                             obj.F_Id));
                throw ex;
            }

            return count;
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Stays null on failure; on Success it is whatever BizObject holds, returned untyped
            // for the caller to cast.
            object result = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objRequest = new MessageObject();
                MessageObject objReturn = new MessageObject();

                EnumRequestResult emeRequestResult = new EnumRequestResult();

                objRequest.BizObject = obj;
                objRequest.ActionId = EnumActionId.Tb_SysTaskRuningStatus;
                // SaveList is the batch path. functionIdCode tells the server how to read obj.
                objRequest.FunctionId = EnumFunctionId.SaveList;
                objRequest.FunctionIdCode = functionIdCode;

                objReturn = GateWayClient.Services(objRequest);
                emeRequestResult = objReturn.EnumResult;
                if (emeRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    result = objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label includes functionIdCode: code "A1" gives
                // "Tb_SysTaskRuningStatus_Engine.SaveList.functionIdCode:A1".
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", 
                                               String.Format("Tb_SysTaskRuningStatus_Engine.SaveList.functionIdCode:{0}",
                                                             functionIdCode));
                throw ex;
            }

            return result;
        }

        
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static int Delete(string strId)
        {
            // Drops the out values, so 0 may mean a failed delete or a Success reply of 0.
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int count = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objRequest = new MessageObject();
                MessageObject objReturn = new MessageObject();

                EnumRequestResult emeRequestResult = new EnumRequestResult();

                // The id string is sent unchanged with Delete. The int overloads below
                // convert with ToString, so 42 is sent as "42".
                objRequest.BizObject = strId;
                objRequest.ActionId = EnumActionId.Tb_SysTaskRuningStatus;
                objRequest.FunctionId = EnumFunctionId.Delete;

                objReturn = GateWayClient.Services(objRequest);
                emeRequestResult = objReturn.EnumResult;
                if (emeRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // Same rule as Save: only a boxed int unboxes without error.
                    count = (int)objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // strId is copied into the label as given: "42" gives
                // "Tb_SysTaskRuningStatus_Engine.Delete(42)", the same label the int overloads
                // produce for 42.
                ExceptionUtil.SendExptionEmail(ex, "Tb_SysTaskRuningStatus",
                                               String.Format("Tb_SysTaskRuningStatus_Engine.Delete({0})", strId));
                throw ex;
            }

            return count;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static int Delete(int f_Id)
        {
            // Goes through the short string overload, so isSuccess and msgCode are not available
            // to this caller.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Keeps the out values by calling the full string overload.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion

        #region 编辑

        /// <summary>
        /// 编辑数据
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // A result of 0 may mean a failed update or a Success reply of 0, since the out values
            // are dropped.
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 编辑数据
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int count = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objRequest = new MessageObject();
                MessageObject objReturn = new MessageObject();

                EnumRequestResult emeRequestResult = new EnumRequestResult();

                // The RequestParameter goes as the payload, unchecked.
                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_SysTaskRuningStatus;
                objRequest.FunctionId = EnumFunctionId.Update;
                // storSeq is a string sent as FunctionIdCode beside the fixed Update FunctionId,
                // and it also names the failure label.
                objRequest.FunctionIdCode = storSeq;

                objReturn = GateWayClient.Services(objRequest);
                emeRequestResult = objReturn.EnumResult;
                if (emeRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // Needs a boxed int in the reply; any other type throws and is reported.
                    count = (int)objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // storSeq "U1" gives the label "Tb_SysTaskRuningStatus_Engine.Update_U1".
                ExceptionUtil.SendExptionEmail(ex, "Tb_SysTaskRuningStatus",
                                               String.Format("Tb_SysTaskRuningStatus_Engine.Update_{0}", storSeq));
                throw ex;
            }

            return count;
        }
        #endregion

        #region 从DataTable获取List
        /// <summary>
        /// Builds entities locally from each row in table order through the constructor that takes
        /// a DataRow; no gateway request is made.
        /// </summary>
        public static List<Tb_SysTaskRuningStatus> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so a table with no rows returns an empty list rather than
            // null.
            List<Tb_SysTaskRuningStatus> result = new List<Tb_SysTaskRuningStatus>();

            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Reading the columns is the constructor's job; if it throws for any row, the
                    // rows built so far are discarded.
                    result.Add(new Tb_SysTaskRuningStatus(dr));
                }
            }
            catch (Exception ex)
            {
                // The label is fixed text with no row details; a null dt also lands here, as
                // dt.Rows throws NullReferenceException.
                ExceptionUtil.SendExptionEmail(ex, "Tb_SysTaskRuningStatus",
                                               "Tb_SysTaskRuningStatus_Engine.GetListFromDataTable()");
                throw ex;
            }

            return result;
        }

        #endregion
    }
}
