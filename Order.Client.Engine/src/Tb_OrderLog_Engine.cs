/*
 * Sends order log reads and writes to a remote gateway as request messages and returns the typed
 * results. Each full overload fills a fresh MessageObject with a function id and, where needed,
 * FunctionIdCode or paging fields, waits for the response and casts BizObject to the type that
 * function returns. The short overloads call these with throwaway variables and discard the status
 * outputs. Numbered select variants are chosen by an int, while GetDataSet and Update pass their
 * statement name as a string. No fields are shared, so the methods can be called in any order, and
 * GetListFromDataTable converts rows locally with no gateway call.
 */
using System;
using System.Collections.Generic;
using Ticket.ExceptionUtil;
using Order.Model;
using System.Data;
using Global.Common.Model;
using Ticket.GateWayClient;

namespace Order.Client.Engine
{
    /// <summary>
    /// Static client for order log records. Every call builds a MessageObject with ActionId Tb_OrderLog
    /// and sends it through GateWayClient.Services. Failures reported by the gateway come back
    /// through isSuccess and msgCode. Exceptions are e-mailed and then rethrown, so callers see
    /// both channels.
    /// </summary>
    public class Tb_OrderLog_Engine
    {
        /// <summary>
        /// Discards the status outputs, so a null result covers both a gateway failure and a null
        /// DataSet answer.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool otherIsSuccess = false;
            string otherMsgCode = "";

            return GetDataSet(parameter, storSeq, out otherIsSuccess, out otherMsgCode);
        }
        /// <summary>
        /// Returns null with isSuccess false and msgCode set to the gateway's Error_Code when the
        /// result is anything but Success. The out values are set inside the try, so they are
        /// always assigned before any return.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet returnData = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                requestMessage.BizObject = parameter;
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderLog;
                requestMessage.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq goes unchecked as text in FunctionIdCode and is also appended to the
                // e-mail context below, for example "Tb_OrderLog_Engine.GetDataSet_5" for "5".
                requestMessage.FunctionIdCode = storSeq;

                // Runs synchronously; a throw from the gateway skips the result checks and goes
                // straight to the catch.
                responseMessage = GateWayClient.Services(requestMessage);

                requestResult = responseMessage.EnumResult;

                // Any result other than Success, including None, is treated as a failure and
                // leaves the DataSet null.
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // The cast assumes the gateway put a DataSet in BizObject for GetDataSet. Any
                    // other type throws InvalidCastException, which goes to the catch below.
                    returnData = (DataSet)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Reports the exception with the table name and a context string before
                // rethrowing; a null storSeq adds nothing to the context, since C# string
                // concatenation treats null as empty.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, EnumActionId.Tb_OrderLog.ToString(), "Tb_OrderLog_Engine.GetDataSet_" + storSeq);
                throw ex;
            }
            return returnData;
        }

        /// <summary>
        /// Sends an empty RequestParameter with storSeq 0, which maps to the plain SelectAll
        /// function in the full overload.
        /// </summary>
        public static List<Tb_OrderLog> SelectAll()
        {
            bool otherIsSuccess = false;
            string otherMsgCode = "";

            RequestParameter otherParameter=new RequestParameter();
            int otherStorSeq=0;

            return SelectAll(otherParameter,otherStorSeq,out otherIsSuccess, out otherMsgCode);
        }
        /// <summary>
        /// Drops the success flag and error code, so a null list can mean a failure.
        /// </summary>
        public static List<Tb_OrderLog> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool otherIsSuccess = false;
            string otherMsgCode = "";

            return SelectAll(parameter, storSeq, out otherIsSuccess, out otherMsgCode);
        }
        public static List<Tb_OrderLog> SelectAll(RequestParameter parameter, int storSeq,out bool isSuccess, out string msgCode)
        {
            List<Tb_OrderLog> returnData = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                requestMessage.BizObject = parameter;
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderLog;

                // storSeq picks which numbered select function the gateway runs: 0 maps to
                // SelectAll and 1 to 9 map to SelectAll_1 to SelectAll_9. Any other value matches no
                // case, so FunctionId is never assigned here and the request goes out with
                // whatever value MessageObject starts with.
                switch (storSeq)
                {
                    case 0:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_9;
                        break;

                }

                responseMessage = GateWayClient.Services(requestMessage);

                requestResult = responseMessage.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // A null BizObject gives a null list while isSuccess is true; a wrong type
                    // throws InvalidCastException, which is e-mailed and rethrown.
                    returnData = (List<Tb_OrderLog>)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context carries the raw storSeq, so even an unmatched value such as 12
                // appears as "Tb_OrderLog_Engine.SelectAll_12".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, EnumActionId.Tb_OrderLog.ToString(), "Tb_OrderLog_Engine.SelectAll_" + storSeq);
                throw ex;
            }
            return returnData;
        }

        /// <summary>
        /// 根据高级检索条件，获取数据到分页实体对象
        /// </summary>
        /// <param name="pageIndex">第几页</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="parameter"></param>
        /// <param name="totalCount">总的条数</param>
        /// <returns></returns>
        public static List<Tb_OrderLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Only isSuccess and msgCode are discarded; totalCount still reaches the caller.
            bool otherIsSuccess = false;
            string otherMsgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out otherIsSuccess, out otherMsgCode);
        }

        public static List<Tb_OrderLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_OrderLog> returnData = null;
            // Assigned outside the try so every normal exit sets it; a failed request leaves the
            // caller with 0.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                requestMessage.BizObject = parameter;
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderLog;
                // Paging values go through with no range check in this method.
                requestMessage.PageIndex = pageIndex;
                requestMessage.PageSize = pageSize;

                // storSeq picks the paged query variant: 0 maps to SelectList and 1 to 9 map to
                // SelectList_1 to SelectList_9. A value outside 0 to 9 leaves FunctionId unassigned, so
                // keep the callers and these cases in step.
                switch (storSeq)
                {
                    case 0:
                        requestMessage.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_9;
                        break;

                }

                responseMessage = GateWayClient.Services(requestMessage);

                requestResult = responseMessage.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    returnData = (List<Tb_OrderLog>)responseMessage.BizObject;

                    // Read only after Success, so the 0 set earlier stays for failed requests.
                    totalCount = responseMessage.TotalCount;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context names the storSeq, for example "Tb_OrderLog_Engine.SelectList_3";
                // the paging values are not part of it.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, EnumActionId.Tb_OrderLog.ToString(), "Tb_OrderLog_Engine.SelectList_" + storSeq);
                throw ex;
            }
            return returnData;
        }

        /// <summary>
        /// Returns null both for a missing record and for a failed call, since the status outputs
        /// are dropped.
        /// </summary>
        public static Tb_OrderLog GetSingleObject(int f_Id)
        {
            bool otherIsSuccess = false;
            string otherMsgCode = "";
            return GetSingleObject(f_Id, out otherIsSuccess, out otherMsgCode);

        }
        public static Tb_OrderLog GetSingleObject(int f_Id,out bool isSuccess, out string msgCode)
        {
            Tb_OrderLog returnData = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // The bare id is the whole BizObject, with no RequestParameter around it.
                requestMessage.BizObject = f_Id;
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderLog;
                requestMessage.FunctionId = EnumFunctionId.GetSingleObject;

                responseMessage = GateWayClient.Services(requestMessage);

                requestResult = responseMessage.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    returnData = (Tb_OrderLog)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context includes the id, for example "Tb_OrderLog_Engine.GetSingleObject(7)"
                // for f_Id 7.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, EnumActionId.Tb_OrderLog.ToString(), "Tb_OrderLog_Engine.GetSingleObject(" + f_Id + ")");
                throw ex;
            }
            return returnData;
        }

        /// <summary>
        /// Returns 0 when the gateway fails; use the overload with out parameters to tell that from
        /// a real 0.
        /// </summary>
        public static int Save(Tb_OrderLog obj)
        {
            bool otherIsSuccess = false;
            string otherMsgCode = "";
            return Save(obj, out otherIsSuccess, out otherMsgCode);
        }
        public static int Save(Tb_OrderLog obj, out bool isSuccess, out string msgCode)
        {
            int returnData = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                requestMessage.BizObject = obj;
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderLog;
                requestMessage.FunctionId = EnumFunctionId.Save;

                responseMessage = GateWayClient.Services(requestMessage);

                requestResult = responseMessage.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // Unboxing needs a boxed int: a null BizObject throws NullReferenceException
                    // and another type throws InvalidCastException, and both are e-mailed and
                    // rethrown.
                    returnData = (int)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context reads the saved object's F_Id, for example
                // "Tb_OrderLog_Engine.Save(15)" for an entity whose F_Id is 15.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, EnumActionId.Tb_OrderLog.ToString(), "Tb_OrderLog_Engine.Save(" + obj.F_Id + ")");
                throw ex;
            }
            return returnData;
        }

        /// <summary>
        /// Has no short overload and returns an untyped object, so the caller casts it to whatever
        /// the gateway returns for that functionIdCode.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object returnData = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                requestMessage.BizObject = obj;
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderLog;
                requestMessage.FunctionId = EnumFunctionId.SaveList;
                requestMessage.FunctionIdCode = functionIdCode;

                responseMessage = GateWayClient.Services(requestMessage);

                requestResult = responseMessage.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // No cast, so any BizObject, null included, is passed back unchanged with
                    // isSuccess true.
                    returnData = responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The table tag here is Tb_Order, unlike the other methods in this
                // class, so SaveList failures are grouped under that table in the e-mail.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, EnumActionId.Tb_Order.ToString(), "Tb_OrderLog_Engine.SaveList.functionIdCode:" + functionIdCode);
                throw ex;
            }
            return returnData;
        }

        public static int Delete(string strId)
        {
            bool otherIsSuccess = false;
            string otherMsgCode = "";
            return Delete(strId, out otherIsSuccess, out otherMsgCode);
        }
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int returnData = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // The id is sent as a string; the int overloads below feed this path through
                // ToString.
                requestMessage.BizObject = strId;
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderLog;
                requestMessage.FunctionId = EnumFunctionId.Delete;

                responseMessage = GateWayClient.Services(requestMessage);

                requestResult = responseMessage.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    returnData = (int)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context shows the id as given, for example "Tb_OrderLog_Engine.Delete(42)".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, EnumActionId.Tb_OrderLog.ToString(), "Tb_OrderLog_Engine.Delete(" + strId + ")");
                throw ex;
            }
            return returnData;
        }

        /// <summary>
        /// Turns 42 into "42" and then runs the string short overload, which drops the status.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// Keeps both status outputs while converting the id to text.
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// Drops the status, so 0 means either a failure or a zero result from the gateway.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool otherIsSuccess = false;
            string otherMsgCode = "";
            return Update(parameter, storSeq, out otherIsSuccess, out otherMsgCode);
        }
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int returnData = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                requestMessage.BizObject = parameter;
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderLog;
                requestMessage.FunctionId = EnumFunctionId.Update;
                // Update uses the Update function, and storSeq names the statement to run as a
                // string in FunctionIdCode. The int result is whatever count the gateway returns
                // in BizObject.
                requestMessage.FunctionIdCode = storSeq;

                responseMessage = GateWayClient.Services(requestMessage);

                requestResult = responseMessage.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // Unboxing to int: a null or non-int BizObject throws into the catch rather
                    // than returning 0.
                    returnData = (int)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context appends the storSeq text, for example "Tb_OrderLog_Engine.Update_7"
                // for "7".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, EnumActionId.Tb_OrderLog.ToString(), "Tb_OrderLog_Engine.Update_" + storSeq);
                throw ex;
            }
            return returnData;
        }
        

        /// <summary>
        /// Local conversion with no gateway call: one Tb_OrderLog per row, in row order, through
        /// the entity's DataRow constructor; an empty table yields an empty list.
        /// </summary>
        public static List<Tb_OrderLog> GetListFromDataTable(DataTable dt)
        {
            List<Tb_OrderLog> returnList = new List<Tb_OrderLog>();

            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    returnList.Add(new Tb_OrderLog(dr));
                }
            }
            catch (Exception ex)
            {
                // Errors from a null table or from the Tb_OrderLog row constructor are e-mailed
                // under this fixed context and rethrown, so the partly filled list never reaches
                // the caller.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, EnumActionId.Tb_OrderLog.ToString(), "Tb_OrderLog_Engine.GetListFromDataTable()");
                throw ex;
            }
            return returnList;
        }

        
    }
}
