/*
 * Forwards reads and writes for order item error records to a remote gateway and hands back the
 * results. Each full overload builds a fresh MessageObject from the caller's argument, the
 * Tb_OrderItemErr action and a function id, passes it to GateWayClient.Services and casts the
 * response's BizObject to the type that function returns. The short overloads call a full overload
 * with throwaway variables, so only the value reaches their caller. A failure reported by the
 * gateway leaves the result null or 0, sets isSuccess false and copies Error_Code into msgCode. No
 * state is kept between calls, and GetListFromDataTable is the one method that works locally on
 * rows.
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
    /// Static client for order item error records. It works like Tb_OrderLog_Engine but sends
    /// ActionId Tb_OrderItemErr. The catch blocks here only rethrow and send no e-mail.
    /// </summary>
    public class Tb_OrderItemErr_Engine
    {
        /// <summary>
        /// Passes throwaway out variables to the full GetDataSet, so the caller gets only the
        /// DataSet, which is null both when the gateway reports a failure and when it answers with
        /// a null BizObject.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool otherIsSuccess = false;
            string otherMsgCode = "";

            return GetDataSet(parameter, storSeq, out otherIsSuccess, out otherMsgCode);
        }
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway answers Success, so null is also what every failed
            // request returns.
            DataSet returnData = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                requestMessage.BizObject = parameter;
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderItemErr;
                requestMessage.FunctionId = EnumFunctionId.GetDataSet;
                // Unlike the int-based select methods, the statement choice travels here as the
                // raw string in FunctionIdCode and is not checked on this side; for example
                // storSeq "2" goes out as the text "2" with FunctionId GetDataSet.
                requestMessage.FunctionIdCode = storSeq;

                // Blocks until the gateway answers, and the MessageObject created above is
                // replaced by the returned one. Anything thrown by the gateway skips the result
                // checks and lands in the catch.
                responseMessage = GateWayClient.Services(requestMessage);

                requestResult = responseMessage.EnumResult;

                // Only Success counts; None and every other result take the failure branch and
                // leave the DataSet null.
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    returnData = (DataSet)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The method exits by exception on this path, so the caller gets neither a result
                // nor the isSuccess and msgCode values.
                throw ex;
            }
            return returnData;
        }

        /// <summary>
        /// Sends an empty RequestParameter with storSeq 0, which the switch in the full overload
        /// maps to the plain SelectAll function.
        /// </summary>
        public static List<Tb_OrderItemErr> SelectAll()
        {
            bool otherIsSuccess = false;
            string otherMsgCode = "";

            RequestParameter otherParameter=new RequestParameter();
            int otherStorSeq=0;

            return SelectAll(otherParameter,otherStorSeq,out otherIsSuccess, out otherMsgCode);
        }
        /// <summary>
        /// Drops isSuccess and msgCode, so a null list here can mean either a gateway failure or a
        /// null answer.
        /// </summary>
        public static List<Tb_OrderItemErr> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool otherIsSuccess = false;
            string otherMsgCode = "";

            return SelectAll(parameter, storSeq, out otherIsSuccess, out otherMsgCode);
        }
        public static List<Tb_OrderItemErr> SelectAll(RequestParameter parameter, int storSeq,out bool isSuccess, out string msgCode)
        {
            List<Tb_OrderItemErr> returnData = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                requestMessage.BizObject = parameter;
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderItemErr;

                // 0 maps to SelectAll and 1 to 9 map to SelectAll_1 to SelectAll_9. Other values
                // leave FunctionId unassigned before the request is sent.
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

                    // The cast expects a List<Tb_OrderItemErr>. A null BizObject gives a null list
                    // while isSuccess stays true, and any other type throws InvalidCastException
                    // into the catch.
                    returnData = (List<Tb_OrderItemErr>)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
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
        public static List<Tb_OrderItemErr> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Only the success flag and error code are dropped; totalCount still flows back to the
            // caller.
            bool otherIsSuccess = false;
            string otherMsgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out otherIsSuccess, out otherMsgCode);
        }

        public static List<Tb_OrderItemErr> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_OrderItemErr> returnData = null;
            // Set before the try so every normal exit assigns it; a failed request reports 0.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                requestMessage.BizObject = parameter;
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderItemErr;
                // Page index and size are passed through as given, with no range check in this
                // method.
                requestMessage.PageIndex = pageIndex;
                requestMessage.PageSize = pageSize;

                // 0 maps to SelectList and 1 to 9 map to SelectList_1 to SelectList_9. Values outside this
                // range send the request without setting FunctionId here.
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

                    returnData = (List<Tb_OrderItemErr>)responseMessage.BizObject;

                    // Copied only on Success, so after a failure the caller sees the 0 set before
                    // the try.
                    totalCount = responseMessage.TotalCount;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnData;
        }

        /// <summary>
        /// Returns null for a missing record and for a failed call alike, since the status outputs
        /// are discarded.
        /// </summary>
        public static Tb_OrderItemErr GetSingleObject(int f_Id)
        {
            bool otherIsSuccess = false;
            string otherMsgCode = "";
            return GetSingleObject(f_Id, out otherIsSuccess, out otherMsgCode);

        }
        public static Tb_OrderItemErr GetSingleObject(int f_Id,out bool isSuccess, out string msgCode)
        {
            Tb_OrderItemErr returnData = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // The id is sent boxed as the whole BizObject rather than inside a
                // RequestParameter; for example f_Id 42 goes out as the int 42.
                requestMessage.BizObject = f_Id;
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderItemErr;
                requestMessage.FunctionId = EnumFunctionId.GetSingleObject;

                responseMessage = GateWayClient.Services(requestMessage);

                requestResult = responseMessage.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    returnData = (Tb_OrderItemErr)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnData;
        }

        /// <summary>
        /// Returns 0 on a gateway failure, so callers that must tell a failure from a real 0 need
        /// the overload with out parameters.
        /// </summary>
        public static int Save(Tb_OrderItemErr obj)
        {
            bool otherIsSuccess = false;
            string otherMsgCode = "";
            return Save(obj, out otherIsSuccess, out otherMsgCode);
        }
        public static int Save(Tb_OrderItemErr obj, out bool isSuccess, out string msgCode)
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
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderItemErr;
                requestMessage.FunctionId = EnumFunctionId.Save;

                responseMessage = GateWayClient.Services(requestMessage);

                requestResult = responseMessage.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // Unboxing needs BizObject to be a boxed int: a null throws
                    // NullReferenceException and another type throws InvalidCastException, so a
                    // Success answer without an int surfaces as an exception rather than as 0.
                    returnData = (int)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnData;
        }

        /// <summary>
        /// Has no short overload, and the result stays an untyped object, so the caller casts it to
        /// whatever the gateway returns for the given functionIdCode.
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
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderItemErr;
                requestMessage.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode is forwarded unchanged alongside FunctionId SaveList.
                requestMessage.FunctionIdCode = functionIdCode;

                responseMessage = GateWayClient.Services(requestMessage);

                requestResult = responseMessage.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // No cast here, so any BizObject from a Success answer, null included, is
                    // returned as it is.
                    returnData = responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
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

                // The id travels as a string; the int overloads below convert through ToString, so
                // all four Delete forms end in this one path.
                requestMessage.BizObject = strId;
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderItemErr;
                requestMessage.FunctionId = EnumFunctionId.Delete;

                responseMessage = GateWayClient.Services(requestMessage);

                requestResult = responseMessage.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // Same unboxing rule as Save: BizObject must be a boxed int or the call throws
                    // into the catch.
                    returnData = (int)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnData;
        }

        /// <summary>
        /// Converts the id to text, for example 42 becomes "42", then uses the string overload that
        /// drops the status.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// Discards the status, so 0 comes back both on a failure and when the gateway itself
        /// returns 0.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool otherIsSuccess = false;
            string otherMsgCode = "";
            return Update(parameter, storSeq, out otherIsSuccess, out otherMsgCode);
        }
        /// <summary>
        /// Uses the Update function, with storSeq naming the statement in FunctionIdCode. Returns
        /// the gateway's int, or 0 on failure.
        /// </summary>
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
                requestMessage.ActionId = Global.Common.Model.EnumActionId.Tb_OrderItemErr;
                requestMessage.FunctionId = EnumFunctionId.Update;
                requestMessage.FunctionIdCode = storSeq;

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
                throw ex;
            }
            return returnData;
        }
        

        /// <summary>
        /// Works locally without the gateway: builds one Tb_OrderItemErr per row, in row order,
        /// through the entity's DataRow constructor. An empty table gives an empty list, and a null
        /// table throws NullReferenceException, which the catch rethrows.
        /// </summary>
        public static List<Tb_OrderItemErr> GetListFromDataTable(DataTable dt)
        {
            List<Tb_OrderItemErr> returnList = new List<Tb_OrderItemErr>();

            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    returnList.Add(new Tb_OrderItemErr(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnList;
        }

        
    }
}
