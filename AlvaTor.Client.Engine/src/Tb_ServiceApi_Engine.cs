/*
 * Sends create, read, update, delete and report requests for service API definitions through
 * GateWayClient.Services. The input goes in BizObject, ActionId is fixed to the service API
 * action, and a FunctionId is chosen per method. Report, update and batch-save calls also send a
 * FunctionIdCode string. A Success reply is cast to the method's return type; any other result
 * leaves the return at null or 0 and hands Error_Code back through msgCode. The short overloads
 * discard both status values, and the catch blocks pass every exception on to the caller unchanged
 * in type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Global.Common.Model;
using Ticket.GateWayClient;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Client-side engine for service API definitions. It follows the same gateway pattern under
    /// EnumActionId.Tb_ServiceApi. Exceptions are rethrown here without being e-mailed.
    /// </summary>
    public class Tb_ServiceApi_Engine
    {
        /// <summary>
        /// 获取报表
        /// </summary>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // The status locals are never read. The full overload assigns both before use, so
            // failure shows up here only as a null DataSet.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获取报表
        /// </summary>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Null unless the gateway answers Success, or when the payload itself is null.
            DataSet result = null;
            // Building the message, the gateway call and the cast all sit in the try, so each
            // failure takes the same path out.
            try
            {
                // Both out parameters are set first so every normal return has defined values. On
                // an exception they are never observed.
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // The RequestParameter travels as the payload unchanged. Nothing in it is checked
                // on the client.
                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_ServiceApi;
                msg.FunctionId = EnumFunctionId.GetDataSet;
                // The report variant is chosen by the storSeq string itself, not by the
                // numbered mapping.
                msg.FunctionIdCode = storSeq;

                // One synchronous round trip with no retry.
                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload yields null with isSuccess true. A payload of another type
                    // throws InvalidCastException, which is rethrown below.
                    result = (DataSet)msgResult.BizObject;
                }
                else
                {
                    // For any result other than Success, only Error_Code is kept and the payload
                    // is ignored.
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // Nothing is recorded before rethrowing, so any reporting is left to the caller.
                throw exp;
            }
            // Returns null unless Success arrived with a DataSet payload.
            return result;
        }
        /// <summary>
        /// 获取对象列表
        /// </summary>
        /// <returns></returns>
        public static List<Ticket.Model.Tb_ServiceApi> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            // Default call: empty parameters and storSeq 0. storSeq 0 sends SelectAll.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获取对象列表
        /// </summary>
        /// <returns></returns>
        public static List<Ticket.Model.Tb_ServiceApi> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Forwards with throwaway status values. A null return here may mean failure or a null
            // payload.
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获取对象列表
        /// </summary>
        /// <returns></returns>
        public static List<Ticket.Model.Tb_ServiceApi> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the reply is Success.
            List<Ticket.Model.Tb_ServiceApi> result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The parameter is the whole payload. storSeq is not sent itself; only the
                // FunctionId picked from it is.
                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_ServiceApi;
                // Maps storSeq 0 to 9 onto SelectAll and SelectAll_1 to SelectAll_9. A new sequence
                // needs both a case and an EnumFunctionId.
                switch (storSeq)
                {
                    case 0:
                        msg.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        msg.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msg.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msg.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msg.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msg.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msg.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msg.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msg.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msg.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                    default:
                        break;
                }
                

                // The reply replaces the placeholder. Only its EnumResult decides whether
                // BizObject is used.
                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Cast and returned as received, with no copy. A payload of another type
                    // throws InvalidCastException.
                    result = (List<Ticket.Model.Tb_ServiceApi>)msgResult.BizObject;
                }
                else
                {
                    // On failure the list stays null and Error_Code is the only detail passed
                    // back.
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // Rethrown with no reporting step.
                throw exp;
            }
            return result;
        }
        /// <summary>
        /// 分页获取对象
        /// </summary>
        /// <returns></returns>
        public static List<Ticket.Model.Tb_ServiceApi> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // totalCount passes straight through and is 0 on failure. This caller cannot tell a
            // failure from an empty page.
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 分页获取对象
        /// </summary>
        /// <returns></returns>
        public static List<Ticket.Model.Tb_ServiceApi> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success.
            List<Ticket.Model.Tb_ServiceApi> result = null;
            // Out parameter assigned up front. It remains 0 unless the request succeeds.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // Page index and size go out exactly as passed, with no range check on the client.
                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_ServiceApi;
                msg.PageIndex = pageIndex;
                msg.PageSize = pageSize;
                // Same 0 to 9 mapping as SelectAll, onto the paged functions. For example, storSeq
                // 7 selects SelectList_7.
                switch (storSeq)
                {
                    case 0:
                        msg.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        msg.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msg.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msg.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msg.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msg.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msg.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msg.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msg.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msg.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                    default:
                        break;
                }

                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The list holds only the requested page of service API rows.
                    result = (List<Ticket.Model.Tb_ServiceApi>)msgResult.BizObject;
                    // The total is taken from the reply rather than counted from the list, and it
                    // is read only on Success.
                    totalCount = msgResult.TotalCount;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // Rethrown without reporting. totalCount still holds 0 but is unreachable on this
                // path.
                throw exp;
            }
            return result;
        }
        /// <summary>
        /// 根据键值获取对象
        /// </summary>
        /// <returns></returns>
        public static Ticket.Model.Tb_ServiceApi GetSingleObject(int f_Id)
        {
            // Forwards with throwaway status, so a missing record and a failed request both return
            // null.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据键值获取对象
        /// </summary>
        /// <returns></returns>
        public static Ticket.Model.Tb_ServiceApi GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway answers Success.
            Ticket.Model.Tb_ServiceApi result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The key is boxed into BizObject as an int, while Delete sends its key as a
                // string.
                msg.BizObject = f_Id;
                msg.ActionId = EnumActionId.Tb_ServiceApi;
                msg.FunctionId = EnumFunctionId.GetSingleObject;

                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A payload of another model type throws InvalidCastException here.
                    result = (Ticket.Model.Tb_ServiceApi)msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // Rethrown to the caller with no reporting.
                throw exp;
            }
            return result;
        }
        /// <summary>
        /// 保存对象
        /// </summary>
        /// <returns></returns>
        public static int Save(Ticket.Model.Tb_ServiceApi obj)
        {
            // Forwards with throwaway status. A 0 result then covers both failure and a reply
            // value of 0.
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 保存对象
        /// </summary>
        /// <returns></returns>
        public static int Save(Ticket.Model.Tb_ServiceApi obj, out bool isSuccess, out string msgCode)
        {
           
            // 0 unless the reply is Success.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The model object is sent whole, with no client-side validation.
                msg.BizObject = obj;
                msg.ActionId = EnumActionId.Tb_ServiceApi;
                msg.FunctionId = EnumFunctionId.Save;

                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast. A null payload throws NullReferenceException and a non-int
                    // throws InvalidCastException.
                    result = (int)msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // Rethrown with no reporting.
                throw exp;
            }
            return result;
        }
        /// <summary>
        /// 保存对象列表
        /// </summary>
        /// <returns></returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Only a full overload exists. The reply is returned as a plain object for the caller
            // to cast.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                msg.BizObject = obj;
                msg.ActionId = EnumActionId.Tb_ServiceApi;
                // The fixed SaveList function plus functionIdCode selects which batch save runs.
                msg.FunctionId = EnumFunctionId.SaveList;
                msg.FunctionIdCode = functionIdCode;

                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Not cast, so this method never fails on the payload's type.
                    result = msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // Rethrown with no reporting.
                throw exp;
            }
            return result;
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <returns></returns>
        public static int Delete(string strId)
        {
            // Forwards with throwaway status values.
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
           
            // 0 unless Success.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The key travels as a string. The int overloads call ToString first, so Delete(9)
                // sends "9".
                msg.BizObject = strId;
                msg.ActionId = EnumActionId.Tb_ServiceApi;
                msg.FunctionId = EnumFunctionId.Delete;

                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast. A null or non-int payload on Success throws.
                    result = (int)msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // Rethrown with no reporting.
                throw exp;
            }
            return result;
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <returns></returns>
        public static int Delete(int f_Id)
        {
            // Goes through the short string overload, so the status is discarded.
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion, but isSuccess and msgCode from the string overload reach this
            // caller.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        /// <summary>
        /// 修改对象
        /// </summary>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // Forwards with throwaway status. A failed update returns 0.
            bool isSuccess = false;
            string msgCode = "";

            return Update(parameter, storSeq, out isSuccess, out msgCode);

        }
        /// <summary>
        /// 修改对象
        /// </summary>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {

            // 0 unless the reply is Success.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject msgResult = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // Sends a RequestParameter, with storSeq as FunctionIdCode choosing the update
                // variant, the same scheme GetDataSet uses.
                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_ServiceApi;
                msg.FunctionId = EnumFunctionId.Update;
                msg.FunctionIdCode = storSeq;
                msgResult = GateWayClient.Services(msg);

                enumResult = msgResult.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast. A null payload on Success throws NullReferenceException.
                    result = (int)msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
                
            }
            catch (Exception exp)
            {
                // Rethrown with no reporting.
                throw exp;
            }
            return result;

        }




        /// <summary>
        /// 根据Data.DataTable得到对象列表
        /// </summary>
        /// <returns></returns>
        public static List<Ticket.Model.Tb_ServiceApi> GetListFromDataTable(DataTable dt)
        {
            // Created up front, so an empty table gives an empty list rather than null. A null dt
            // throws on dt.Rows.
            List<Ticket.Model.Tb_ServiceApi> result = new List<Ticket.Model.Tb_ServiceApi>();
            try
            {
                // One model object per row, in table order, built by the model's DataRow
                // constructor. If that constructor throws on any row, the whole call fails with no
                // partial list.
                foreach (DataRow row in dt.Rows)
                {
                    result.Add(new Ticket.Model.Tb_ServiceApi(row));
                }
            }
            catch (Exception exp)
            {
                // Only row conversion or a null table can fail here, since no gateway call is
                // made.
                throw exp;
            }
            return result;
        }  
    }
}
