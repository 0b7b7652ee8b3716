/*
 * Sends create, read, update and delete requests for pay group name records through
 * GateWayClient.Services and unpacks the replies. Each full overload fills a fresh MessageObject
 * with ActionId Tb_SysOrganPayGroupName, a FunctionId naming the operation and a payload in
 * BizObject. It then casts BizObject to the expected type, but only when EnumResult is Success.
 * The short overloads pass dummy locals for isSuccess and msgCode and return whatever the full
 * overload returns, so the request logic for each operation sits in one place. The class holds no
 * fields, so calls share no state and need no order. GetListFromDataTable is the only method that
 * works locally, building entities from DataTable rows.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using Ticket.Model;
using Global.Common.Model;
using Ticket.GateWayClient;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Every method is static, and every gateway request built here carries the same ActionId, so
    /// only FunctionId, FunctionIdCode, the paging values and BizObject vary between operations.
    /// Any exception from building, sending or casting is rethrown. A non-Success reply is reported
    /// through isSuccess false and msgCode set to the reply's Error_Code.
    /// </summary>
    public class Tb_SysOrganPayGroupName_Engine
    {
        #region 获取通用DataSet 其它扩展
        /// <summary>
        /// 获取DataSet自定义搜索
        /// </summary>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // The out values are discarded, so a non-Success reply and a Success reply whose
            // BizObject is null both come back as null.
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
            // Starts null and is replaced only in the Success branch, so a failed request returns
            // it unchanged.
            DataSet ds = null;
            try
            {
                // Both out parameters get their failure defaults first, so every return path has
                // them assigned; the branches below then set only the one that changes.
                isSuccess = false;
                msgCode = "";

                MessageObject objRequest = new MessageObject();
                MessageObject objReturn = new MessageObject();

                EnumRequestResult emeRequestResult = new EnumRequestResult();

                // The RequestParameter goes over as the payload; this method neither reads nor
                // checks it, so null is passed on like any other value.
                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_SysOrganPayGroupName;
                objRequest.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq is a string here and travels unparsed as FunctionIdCode beside the fixed
                // GetDataSet FunctionId, unlike SelectAll and SelectList, where an int chooses the
                // FunctionId itself.
                objRequest.FunctionIdCode = storSeq;

                // The reply replaces the placeholder MessageObject; if Services throws, neither
                // branch runs and the exception goes to the catch.
                objReturn = GateWayClient.Services(objRequest);
                emeRequestResult = objReturn.EnumResult;
                if (emeRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // The cast assumes the gateway returns a DataSet for GetDataSet. Any other
                    // type throws InvalidCastException, which reaches the catch below and is
                    // passed on.
                    ds = (DataSet)objReturn.BizObject;
                }
                else
                {
                    // Error_Code is copied from the reply as is, without checks, and the DataSet
                    // stays null.
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are never turned into isSuccess false; they propagate to the caller,
                // so isSuccess and msgCode only describe replies that arrived.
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
        public static List<Tb_SysOrganPayGroupName> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            // An empty RequestParameter plus storSeq 0 makes the full overload send FunctionId
            // SelectAll with no filter values set by this code.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter,storSeq,out isSuccess,out msgCode);
        }
        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public static List<Tb_SysOrganPayGroupName> SelectAll(RequestParameter parameter,int storSeq)
        {
            // Drops the out values, so callers cannot tell a failed request from a Success reply
            // carrying null.
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public static List<Tb_SysOrganPayGroupName> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success; if the gateway sends an empty list on Success,
            // that empty list is returned instead of null.
            List<Tb_SysOrganPayGroupName> objList = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objRequest = new MessageObject();
                MessageObject objReturn = new MessageObject();

                EnumRequestResult emeRequestResult = new EnumRequestResult();

                // The same RequestParameter is sent for every storSeq value; only the FunctionId
                // picked below changes.
                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_SysOrganPayGroupName;

                // storSeq picks one of ten full-list queries: 0 maps to SelectAll, and so on up
                // to 9 mapping to SelectAll_9. Any other value leaves FunctionId unassigned here,
                // so the request goes out with whatever value MessageObject already holds.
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

                // Services is called synchronously after the switch; for storSeq 0 through 9
                // FunctionId has been set by then, and the reply's EnumResult alone decides which
                // branch runs.
                objReturn = GateWayClient.Services(objRequest);
                emeRequestResult = objReturn.EnumResult;
                if (emeRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // Needs exactly List<Tb_SysOrganPayGroupName> or null; an array or other
                    // collection type throws InvalidCastException, which the catch rethrows.
                    objList = (List<Tb_SysOrganPayGroupName>)objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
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
        public static List<Tb_SysOrganPayGroupName> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Keeps totalCount but drops isSuccess and msgCode; a failed call returns null with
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
        public static List<Tb_SysOrganPayGroupName> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysOrganPayGroupName> objList = null;
            // Set before the try so the out parameter is assigned on every path; it keeps 0 unless
            // the reply is Success.
            totalCount = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objRequest = new MessageObject();
                MessageObject objReturn = new MessageObject();

                EnumRequestResult emeRequestResult = new EnumRequestResult();

                // One filter object serves every page; when the same parameter is reused, only
                // PageIndex and PageSize distinguish one page request from another.
                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_SysOrganPayGroupName;
                // Page values are forwarded unchecked, so zero or negative numbers reach the
                // gateway as given.
                objRequest.PageIndex = pageIndex;
                objRequest.PageSize = pageSize;

                // storSeq picks one of ten paged queries: 0 maps to SelectList, and so on up to
                // 9 mapping to SelectList_9. Values outside 0 to 9 leave FunctionId
                // unassigned here.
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

                    objList = (List<Tb_SysOrganPayGroupName>)objReturn.BizObject;
                    // Read from the reply's TotalCount rather than computed from objList.Count, so
                    // the two numbers need not match.
                    totalCount = objReturn.TotalCount;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            
            catch (Exception ex)
            {
                throw ex;
            }

            return objList;
        }

       
        
        /// <summary>
        /// 获取单个对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static Tb_SysOrganPayGroupName GetSingleObject(int f_Id)
        {
            // Without the out values, a null result may mean a failed request or a Success reply
            // with no object.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取单个对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static Tb_SysOrganPayGroupName GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SysOrganPayGroupName obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objRequest = new MessageObject();
                MessageObject objReturn = new MessageObject();

                EnumRequestResult emeRequestResult = new EnumRequestResult();

                // The id is boxed into BizObject as an int; no RequestParameter is sent for this
                // lookup.
                objRequest.BizObject = f_Id;
                objRequest.ActionId = EnumActionId.Tb_SysOrganPayGroupName;
                objRequest.FunctionId = EnumFunctionId.GetSingleObject;

                objReturn = GateWayClient.Services(objRequest);
                emeRequestResult = objReturn.EnumResult;
                if (emeRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // The cast accepts null, so a Success reply without an object yields null
                    // while isSuccess is true.
                    obj = (Tb_SysOrganPayGroupName)objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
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
        public static int Save(Tb_SysOrganPayGroupName obj)
        {
            // Returns 0 on a failed request, the same value a Success reply of 0 gives, because
            // the out values are dropped.
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int Save(Tb_SysOrganPayGroupName obj, out bool isSuccess, out string msgCode)
        {
            int count = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objRequest = new MessageObject();
                MessageObject objReturn = new MessageObject();

                EnumRequestResult emeRequestResult = new EnumRequestResult();

                // The entity itself is the payload; nothing here checks it, so a null obj leaves
                // BizObject null when sent.
                objRequest.BizObject = obj;
                objRequest.ActionId = EnumActionId.Tb_SysOrganPayGroupName;
                objRequest.FunctionId = EnumFunctionId.Save;

                objReturn = GateWayClient.Services(objRequest);
                emeRequestResult = objReturn.EnumResult;
                if (emeRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // Unboxing needs a boxed int exactly: a boxed 1 gives count 1, while a boxed
                    // long or a null BizObject throws, and the catch rethrows.
                    count = (int)objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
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
            // The result stays untyped: whatever the gateway puts in BizObject on Success is
            // returned as object for the caller to cast.
            object result = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objRequest = new MessageObject();
                MessageObject objReturn = new MessageObject();

                EnumRequestResult emeRequestResult = new EnumRequestResult();

                objRequest.BizObject = obj;
                objRequest.ActionId = EnumActionId.Tb_SysOrganPayGroupName;
                objRequest.FunctionId = EnumFunctionId.SaveList;
                // Unlike Save, the payload can be any object, and functionIdCode travels with it
                // as FunctionIdCode.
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
                throw ex;
            }

            // Null on failure; on Success it may still be null if the reply carried no object.
            return result;
        }

        
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static int Delete(string strId)
        {
            // Drops the out values, so a result of 0 may mean a failed request or a Success reply
            // of 0.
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

                // The id is sent as a string exactly as given, without parsing or trimming.
                objRequest.BizObject = strId;
                objRequest.ActionId = EnumActionId.Tb_SysOrganPayGroupName;
                objRequest.FunctionId = EnumFunctionId.Delete;

                objReturn = GateWayClient.Services(objRequest);
                emeRequestResult = objReturn.EnumResult;
                if (emeRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // Same unboxing rule as Save: the reply must hold a boxed int.
                    count = (int)objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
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
            // For example, 42 becomes "42" and is sent with Delete.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Converts the id like the one-argument int overload but keeps isSuccess and msgCode
            // for the caller.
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
            // Returns 0 on failure as well as on a Success reply of 0, since the out values are
            // dropped.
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

                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_SysOrganPayGroupName;
                objRequest.FunctionId = EnumFunctionId.Update;
                // Like GetDataSet, storSeq is a string sent as FunctionIdCode, not mapped to a
                // FunctionId.
                objRequest.FunctionIdCode = storSeq;

                objReturn = GateWayClient.Services(objRequest);
                emeRequestResult = objReturn.EnumResult;
                if (emeRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // The reply must be a boxed int; any other type throws and is rethrown.
                    count = (int)objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return count;
        }
        #endregion

        #region 从DataTable获取List
        /// <summary>
        /// Builds entities locally with no gateway call, one per row through the constructor that
        /// takes a DataRow, in table order. A null table throws NullReferenceException at dt.Rows.
        /// Because any exception is rethrown, the rows built so far are lost.
        /// </summary>
        public static List<Tb_SysOrganPayGroupName> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so a table with no rows returns an empty list, never null.
            List<Tb_SysOrganPayGroupName> result = new List<Tb_SysOrganPayGroupName>();

            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Reading the columns is up to the entity constructor; this loop only adds
                    // each result in row order.
                    result.Add(new Tb_SysOrganPayGroupName(dr));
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
