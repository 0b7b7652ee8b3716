/*
 * Wraps calls to a remote gateway for Tb_ServiceApiUserRequestsFlow records. Each operation fills
 * a MessageObject with a payload, ActionId Tb_ServiceApiUserRequestsFlow and a FunctionId, then
 * passes it to GateWayClient.Services and reads EnumResult from the reply. On Success the reply's
 * BizObject is cast to the method's return type; on any other result the caller gets null or 0,
 * and the reply's Error_Code comes back in msgCode. Each short overload forwards to a full
 * overload and throws away isSuccess and msgCode, so its callers cannot tell a failed request from
 * an empty result. Exceptions raised while sending or casting go to ExceptionUtil.SendExptionEmail
 * with a context string and are then rethrown, while GetListFromDataTable turns DataTable rows
 * into entities locally without calling the gateway.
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
    /// Holds no fields; every member is static and builds fresh request and response objects, so
    /// calls share no data with each other.
    /// </summary>
    public class Tb_ServiceApiUserRequestsFlow_Engine
    {
        #region GetDataSet

        /// <summary>
        /// Throws away the outcome flags, so a non-success reply and a Success reply with a null
        /// BizObject both return null here.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq is sent as FunctionIdCode, a string passed on unchecked, instead of being mapped
        /// to a numbered FunctionId as SelectAll and SelectList do.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet ds = null; ;
            try
            {
                // The out parameters are set at the start of try so both hold defined values on
                // every normal return; on the non-success branch isSuccess stays false.
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlow;
                request.FunctionId = EnumFunctionId.GetDataSet;
                request.FunctionIdCode = storSeq;

                // The returned MessageObject replaces the placeholder above and decides both the
                // out values and the return value.
                response = GateWayClient.Services(request);

                requestResult = response.EnumResult;
                // Only Success unpacks BizObject; None or any other result leaves ds null and
                // copies Error_Code for the caller.
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Direct cast: if BizObject holds something other than a DataSet,
                    // InvalidCastException is raised, reported by the catch and rethrown.
                    ds = (DataSet)response.BizObject;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context string records the variant, e.g. storSeq 2 gives
                // Tb_ServiceApiUserRequestsFlow_Engine.GetDataSet_2; the exception then still
                // reaches the caller.
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsFlow", string.Format("Tb_ServiceApiUserRequestsFlow_Engine.GetDataSet_{0}", storSeq));
                throw ex;
            }
            return ds;
        }
        #endregion

        #region Select

        /// <summary>
        /// Uses a freshly constructed RequestParameter and variant 0, so the gateway receives
        /// FunctionId SelectAll.
        /// </summary>
        public static List<Tb_ServiceApiUserRequestsFlow> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";

            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);

        }

        public static List<Tb_ServiceApiUserRequestsFlow> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);

        }

        /// <summary>
        /// storSeq maps one-to-one onto FunctionId SelectAll for 0 and SelectAll_1 to SelectAll_9
        /// for 1 to 9; e.g. storSeq 4 sends SelectAll_4.
        /// </summary>
        public static List<Tb_ServiceApiUserRequestsFlow> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_ServiceApiUserRequestsFlow> objList = null; ;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlow;

                // There is no default case, so a storSeq below 0 or above 9 assigns no FunctionId
                // and the request keeps whatever FunctionId a new MessageObject starts with.
                switch (storSeq)
                {
                    case 0:
                        request.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        request.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        request.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        request.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        request.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        request.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        request.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        request.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        request.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        request.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                response = GateWayClient.Services(request);

                requestResult = response.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success reply with a null BizObject yields a null list, not an empty one,
                    // so callers need a null check even when isSuccess is true.
                    objList = (List<Tb_ServiceApiUserRequestsFlow>)response.BizObject;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Context names the numeric variant, e.g. storSeq 7 gives SelectAll_7, before the
                // exception is rethrown.
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsFlow", string.Format("Tb_ServiceApiUserRequestsFlow_Engine.SelectAll_{0}", storSeq));
                throw ex;
            }
            return objList;

        }
        /// <summary>
        /// Paging overload that throws away the flags but still returns totalCount through its out
        /// parameter.
        /// </summary>
        public static List<Tb_ServiceApiUserRequestsFlow> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);

        }

        /// <summary>
        /// pageIndex and pageSize are copied onto the request unchanged; nothing here checks their
        /// range or whether counting starts at 0 or 1.
        /// </summary>
        public static List<Tb_ServiceApiUserRequestsFlow> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_ServiceApiUserRequestsFlow> objList = null; ;
            // Assigned before try so totalCount is set on every path, and it stays 0 when the
            // reply is not Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlow;
                request.PageIndex = pageIndex;
                request.PageSize = pageSize;

                // Same 0 to 9 mapping as SelectAll, onto SelectList for 0 and SelectList_1 to
                // SelectList_9 for 1 to 9.
                switch (storSeq)
                {
                    case 0:
                        request.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        request.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        request.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        request.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        request.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        request.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        request.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        request.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        request.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        request.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                response = GateWayClient.Services(request);

                requestResult = response.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    objList = (List<Tb_ServiceApiUserRequestsFlow>)response.BizObject;
                    // totalCount comes from the reply's TotalCount rather than objList.Count, so
                    // it reports the total the gateway sends, not the number of items in this
                    // page.
                    totalCount = response.TotalCount;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsFlow", string.Format("Tb_ServiceApiUserRequestsFlow_Engine.SelectList_{0}", storSeq));
                throw ex;
            }
            return objList;

        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Tb_ServiceApiUserRequestsFlow GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// The bare integer id is the payload in BizObject, not a RequestParameter as in the
        /// queries above.
        /// </summary>
        public static Tb_ServiceApiUserRequestsFlow GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_ServiceApiUserRequestsFlow obj = null; ;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                request.BizObject = f_Id;
                request.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlow;
                request.FunctionId = EnumFunctionId.GetSingleObject;

                response = GateWayClient.Services(request);

                requestResult = response.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // If Success comes with a null BizObject, obj stays null, so a null return
                    // does not by itself mean the request failed.
                    obj = (Tb_ServiceApiUserRequestsFlow)response.BizObject;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsFlow", string.Format("Tb_ServiceApiUserRequestsFlow_Engine.GetSingleObject({0})", f_Id));
                throw ex;
            }
            return obj;
        }
        #endregion


        #region Save

        public static int Save(Tb_ServiceApiUserRequestsFlow obj)
        {
            bool isSuccess = false;
            string msgCode = "";

            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Returns the int the gateway sends back in BizObject, or 0 on a non-success reply, so the
        /// number alone cannot show which case happened; isSuccess can.
        /// </summary>
        public static int Save(Tb_ServiceApiUserRequestsFlow obj, out bool isSuccess, out string msgCode)
        {
            int rows = 0;
            try
            {

                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                request.BizObject = obj;
                request.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlow;
                request.FunctionId = EnumFunctionId.Save;

                response = GateWayClient.Services(request);

                requestResult = response.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs a boxed int; a long or any other numeric type in BizObject
                    // throws InvalidCastException here.
                    rows = (int)response.BizObject;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context includes obj.F_Id so the report names the record being saved.
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsFlow", string.Format("Tb_ServiceApiUserRequestsFlow_Engine.Save({0})", obj.F_Id));
                throw ex;
            }
            return rows;
        }
        /// <summary>
        /// Payload and result are untyped: obj is sent as given and BizObject comes back uncast, so
        /// the caller must know which type the chosen functionIdCode produces.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object rows = null;
            try
            {

                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                request.BizObject = obj;
                request.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlow;
                request.FunctionId = EnumFunctionId.SaveList;
                request.FunctionIdCode = functionIdCode;

                response = GateWayClient.Services(request);

                requestResult = response.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // No cast happens here, so a type mismatch shows up only where the caller
                    // casts the result.
                    rows = response.BizObject;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context records functionIdCode, since there is no single record id to
                // include.
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_ServiceApiUserRequestsFlow_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw ex;
            }
            return rows;
        }
        #endregion


        #region Delete
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";

            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// strId is sent as text without parsing, so its format is whatever the gateway accepts for
        /// a delete.
        /// </summary>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int rows = 0;
            try
            {

                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                request.BizObject = strId;
                request.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlow;
                request.FunctionId = EnumFunctionId.Delete;

                response = GateWayClient.Services(request);

                requestResult = response.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Like Save, this unboxes the reply as int, and a 0 return is ambiguous
                    // without isSuccess.
                    rows = (int)response.BizObject;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsFlow", string.Format("Tb_ServiceApiUserRequestsFlow_Engine.Delete({0})", strId));
                throw ex;
            }
            return rows;
        }
        /// <summary>
        /// Both int overloads go through the string form, so Delete(42) and Delete("42") send the
        /// same payload.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion


        #region Update
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq goes out as FunctionIdCode with FunctionId Update, choosing which update runs on
        /// the gateway side with parameter as its input.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int rows = 0;
            try
            {

                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_ServiceApiUserRequestsFlow;
                request.FunctionId = EnumFunctionId.Update;
                request.FunctionIdCode = storSeq;

                response = GateWayClient.Services(request);

                requestResult = response.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    rows = (int)response.BizObject;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Context names the update variant, e.g. storSeq 1 gives Update_1.
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsFlow", string.Format("Tb_ServiceApiUserRequestsFlow_Engine.Update_{0}", storSeq));
                throw ex;
            }
            return rows;
        }
        #endregion

        /// <summary>
        /// Builds one entity per DataRow, in row order, through the DataRow constructor; an empty
        /// table gives an empty list, never null, and a null dt raises NullReferenceException
        /// inside try.
        /// </summary>
        public static List<Tb_ServiceApiUserRequestsFlow> GetListFromDataTable(System.Data.DataTable dt)
        {
            List<Tb_ServiceApiUserRequestsFlow> objList = new List<Tb_ServiceApiUserRequestsFlow>();
            try
            {
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    objList.Add(new Tb_ServiceApiUserRequestsFlow(dr));
                }
            }
            catch (Exception ex)
            {
                // There is no id or variant to include, so the context string is fixed before the
                // exception is rethrown.
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsIPFlow", string.Format("Tb_ServiceApiUserRequestsFlow_Engine.GetListFromDataTable()"));
                throw ex;
            }
            return objList;
        }
    }
}
