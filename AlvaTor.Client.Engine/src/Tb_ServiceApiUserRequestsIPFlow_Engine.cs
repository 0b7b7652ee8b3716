/*
 * Forwards reads and writes of API request traffic records to a remote gateway and hands back
 * typed results. Each short overload declares throwaway isSuccess and msgCode variables and calls
 * the full overload. The full overload packs its argument into a MessageObject, picks a
 * FunctionId, calls GateWayClient.Services once and casts the reply's BizObject. SelectAll and
 * SelectList pick the FunctionId from storSeq, while the other methods use a fixed one.
 * GetListFromDataTable makes no gateway call and only turns rows of a DataTable the caller already
 * holds into record objects. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Global.Common.Model;
using Ticket.Model;
using PaymentCenter.Client;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Static client for API request traffic records. It mirrors the login log engine but sends
    /// ActionId Tb_ServiceApiUserRequestsIPFlow. Before an exception is thrown again, it is e-mailed through
    /// ExceptionUtil.SendExptionEmail, tagged with the method and its key argument.
    /// </summary>
    public class Tb_ServiceApiUserRequestsIPFlow_Engine
    {
        #region public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        /// <summary>
        /// Discards isSuccess and msgCode, so the caller sees null both when the gateway reports
        /// failure and when a successful reply carries no DataSet; use the full overload to tell
        /// the two apart.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        #endregion
        #region public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the reply reports Success, so null is the failure value the caller
            // gets back.
            DataSet thisResult = null;
            try
            {
                // The out values are set first inside try; since the catch always rethrows, every
                // normal return leaves them assigned, with isSuccess false until the reply says
                // otherwise.
                isSuccess = false;
                msgCode = "";

                MessageObject messageObjectSend = new MessageObject();
                // This placeholder is replaced by the object GateWayClient.Services returns, so
                // its initial contents are never read.
                MessageObject messageObjectReceive = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;

                // parameter is sent as the BizObject unchanged; nothing here checks it, so a null
                // is passed on to the gateway as well.
                messageObjectSend.BizObject = parameter;
                // The action id names this engine's table; changing it sends the request to a
                // different table.
                messageObjectSend.ActionId = EnumActionId.Tb_ServiceApiUserRequestsIPFlow;
                messageObjectSend.FunctionId = EnumFunctionId.GetDataSet;
                // Unlike SelectAll and SelectList, the query here is chosen by passing storSeq
                // through as the text FunctionIdCode rather than by choosing a numbered
                // FunctionId.
                messageObjectSend.FunctionIdCode = storSeq;

                // One synchronous round trip; any exception thrown here skips the reply handling
                // and goes straight to the catch below.
                messageObjectReceive = GateWayClient.Services(messageObjectSend);

                eResult = messageObjectReceive.EnumResult;

                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast assumes the gateway packed a DataSet; any other type raises
                    // InvalidCastException, which is e-mailed and rethrown like any other error. A
                    // null BizObject comes back as null with isSuccess still true.
                    thisResult = (DataSet)messageObjectReceive.BizObject;
                }
                else
                {
                    // On failure the result stays null and only Error_Code tells the caller why.
                    msgCode = messageObjectReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag carries storSeq, so a failure with storSeq "3" is reported as
                // Tb_ServiceApiUserRequestsIPFlow_Engine.GetDataSet_3.
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsIPFlow",
                    string.Format("Tb_ServiceApiUserRequestsIPFlow_Engine.GetDataSet_{0}", storSeq));
                throw ex ;
            }
            return thisResult;
        }
        #endregion

        #region public static List<Tb_ServiceApiUserRequestsIPFlow> SelectAll()
        /// <summary>
        /// Runs the default query: an empty RequestParameter and storSeq 0, which the full overload
        /// maps to FunctionId SelectAll. Outcome flags are dropped, so failure shows only as a null
        /// list.
        /// </summary>
        public static List<Tb_ServiceApiUserRequestsIPFlow> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";

            RequestParameter paramter = new RequestParameter();
            int storSeq = 0;

            return SelectAll(paramter, storSeq, out isSuccess, out msgCode);
        }
        #endregion
        #region public static List<Tb_ServiceApiUserRequestsIPFlow> SelectAll(RequestParameter parameter, int storSeq)
        /// <summary>
        /// Same as the full overload, but the success flag and error code are dropped, so a failed
        /// call and an empty successful reply are not told apart.
        /// </summary>
        public static List<Tb_ServiceApiUserRequestsIPFlow> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        #endregion
        #region public static List<Tb_ServiceApiUserRequestsIPFlow> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        /// <summary>
        /// storSeq 0 to 9 maps to SelectAll to SelectAll_9. For example, 7 sends SelectAll_7.
        /// </summary>
        public static List<Tb_ServiceApiUserRequestsIPFlow> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_ServiceApiUserRequestsIPFlow> thisResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObjectSend = new MessageObject();
                MessageObject messageObjectReceive = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;

                messageObjectSend.BizObject = parameter;
                messageObjectSend.ActionId = EnumActionId.Tb_ServiceApiUserRequestsIPFlow;

                // A storSeq outside 0 to 9 matches no case, so FunctionId keeps whatever value the
                // new MessageObject started with, and the request is still sent.
                switch (storSeq)
                {
                    case 0:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                messageObjectReceive = GateWayClient.Services(messageObjectSend);

                eResult = messageObjectReceive.EnumResult;

                // Any reply status other than Success, None included, leaves isSuccess false and
                // copies Error_Code instead of reading BizObject.
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject passes the cast and yields a null list even though
                    // isSuccess is true; any other type throws InvalidCastException into the
                    // catch.
                    thisResult = (List<Tb_ServiceApiUserRequestsIPFlow>)messageObjectReceive.BizObject;
                }
                else
                {
                    msgCode = messageObjectReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag always uses the number, so storSeq 0 is reported as SelectAll_0 even
                // though the FunctionId sent was SelectAll.
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsIPFlow",
                    string.Format("Tb_ServiceApiUserRequestsIPFlow_Engine.SelectAll_{0}", storSeq));
                throw ex;
            }
            return thisResult;
        }
        #endregion

        #region public static List<Tb_ServiceApiUserRequestsIPFlow> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount);
        /// <summary>
        /// totalCount still comes back; only the success flag and error code are hidden, so a
        /// failed call looks like a null list with a total of 0.
        /// </summary>
        public static List<Tb_ServiceApiUserRequestsIPFlow> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        #endregion
        #region public static List<Tb_ServiceApiUserRequestsIPFlow> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode);
        public static List<Tb_ServiceApiUserRequestsIPFlow> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_ServiceApiUserRequestsIPFlow> thisResult = null;
            // Assigned before the try so the value is 0 on every path except a successful reply;
            // the gateway's total is read only on Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObjectSend = new MessageObject();
                MessageObject messageObjectReceive = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;

                messageObjectSend.BizObject = parameter;
                messageObjectSend.ActionId = EnumActionId.Tb_ServiceApiUserRequestsIPFlow;
                // Paging travels in the message's own fields, not inside parameter, and both
                // values are passed on without any checks here.
                messageObjectSend.PageIndex = pageIndex;
                messageObjectSend.PageSize = pageSize;

                // The same 0 to 9 mapping as SelectAll, onto SelectList through SelectList_9; for
                // example, storSeq 4 sends SelectList_4, and a value outside the range matches no
                // case.
                switch (storSeq)
                {
                    case 0:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        messageObjectSend.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                messageObjectReceive = GateWayClient.Services(messageObjectSend);

                eResult = messageObjectReceive.EnumResult;

                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    thisResult = (List<Tb_ServiceApiUserRequestsIPFlow>)messageObjectReceive.BizObject;
                    // TotalCount is taken from the reply separately from the list, so it need not
                    // equal the list's Count.
                    totalCount = messageObjectReceive.TotalCount;
                }
                else
                {
                    msgCode = messageObjectReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsIPFlow",
                    string.Format("Tb_ServiceApiUserRequestsIPFlow_Engine.SelectList_{0}", storSeq));
                throw ex;
            }
            return thisResult;
        }
        #endregion
        #region public static Tb_ServiceApiUserRequestsIPFlow GetSingleObject(int f_Id)
        /// <summary>
        /// Hides the outcome flags; a null result can mean a failed call or a successful reply with
        /// no record.
        /// </summary>
        public static Tb_ServiceApiUserRequestsIPFlow GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        #endregion
        #region public static Tb_ServiceApiUserRequestsIPFlow GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        public static Tb_ServiceApiUserRequestsIPFlow GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_ServiceApiUserRequestsIPFlow thisResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObjectSend = new MessageObject();
                MessageObject messageObjectReceive = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;

                // The id itself is boxed as the BizObject, not wrapped in a RequestParameter.
                messageObjectSend.BizObject = f_Id;
                messageObjectSend.ActionId = EnumActionId.Tb_ServiceApiUserRequestsIPFlow;
                messageObjectSend.FunctionId = EnumFunctionId.GetSingleObject;

                messageObjectReceive = GateWayClient.Services(messageObjectSend);
                eResult = messageObjectReceive.EnumResult;

                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // If the reply carries a null BizObject, the result is null while isSuccess is
                    // true.
                    thisResult = (Tb_ServiceApiUserRequestsIPFlow)messageObjectReceive.BizObject;
                }
                else
                {
                    msgCode = messageObjectReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsIPFlow",
                    string.Format("Tb_ServiceApiUserRequestsIPFlow_Engine.GetSingleObject({0})",f_Id));
                throw ex;
            }
            return thisResult;
        }
        #endregion

        #region  public static int Save(Tb_ServiceApiUserRequestsIPFlow obj)
        /// <summary>
        /// Returns 0 both on gateway failure and when the reply's int is 0, since the outcome flags
        /// are discarded.
        /// </summary>
        public static int Save(Tb_ServiceApiUserRequestsIPFlow obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }
        #endregion
        #region public static int Save(Tb_ServiceApiUserRequestsIPFlow obj, out bool isSuccess, out string msgCode)
        public static int Save(Tb_ServiceApiUserRequestsIPFlow obj, out bool isSuccess, out string msgCode)
        {
            int thisResult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObjectSend = new MessageObject();
                MessageObject messageObjectReceive = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;

                // The whole record is sent as the BizObject; this method reads none of its fields
                // before sending.
                messageObjectSend.BizObject = obj;
                messageObjectSend.ActionId = EnumActionId.Tb_ServiceApiUserRequestsIPFlow;
                messageObjectSend.FunctionId = EnumFunctionId.Save;

                messageObjectReceive = GateWayClient.Services(messageObjectSend);

                eResult = messageObjectReceive.EnumResult;

                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing requires an int in BizObject: a null raises NullReferenceException
                    // and any other boxed type raises InvalidCastException, both handled by the
                    // catch.
                    thisResult = (int)messageObjectReceive.BizObject;
                }
                else
                {
                    msgCode = messageObjectReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsIPFlow",
                    string.Format("Tb_ServiceApiUserRequestsIPFlow_Engine.Save({0})", obj.F_Id));
                throw ex;
            }
            return thisResult;
        }
        #endregion
        #region public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        /// <summary>
        /// obj is sent as is and functionIdCode names the server-side routine; the reply's
        /// BizObject comes back uncast, so the caller must know which type to expect.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object thisResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObjectSend = new MessageObject();
                MessageObject messageObjectReceive = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;

                messageObjectSend.BizObject = obj;
                messageObjectSend.ActionId = EnumActionId.Tb_ServiceApiUserRequestsIPFlow;
                messageObjectSend.FunctionId = EnumFunctionId.SaveList;
                messageObjectSend.FunctionIdCode = functionIdCode;

                messageObjectReceive = GateWayClient.Services(messageObjectSend);

                eResult = messageObjectReceive.EnumResult;

                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // No cast here, so a successful reply never throws because of its type.
                    thisResult = messageObjectReceive.BizObject;
                }
                else
                {
                    msgCode = messageObjectReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order",
                    string.Format("Tb_ServiceApiUserRequestsIPFlow_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw ex;
            }
            return thisResult;
        }
        #endregion
        #region public static int Delete(string strId)
        /// <summary>
        /// Forwards the id text unchanged; no parsing or check happens on this side.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }
        #endregion
        #region public static int Delete(string strId, out bool isSuccess, out string msgCode)
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int thisResult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObjectSend = new MessageObject();
                MessageObject messageObjectReceive = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;

                // The id is sent as a string, which lets both Delete(int) overloads reuse this
                // method.
                messageObjectSend.BizObject = strId;
                messageObjectSend.ActionId = EnumActionId.Tb_ServiceApiUserRequestsIPFlow;
                messageObjectSend.FunctionId = EnumFunctionId.Delete;

                messageObjectReceive = GateWayClient.Services(messageObjectSend);

                eResult = messageObjectReceive.EnumResult;

                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply's int is returned as is; as in Save, a null or non-int BizObject
                    // throws into the catch.
                    thisResult = (int)messageObjectReceive.BizObject;
                }
                else
                {
                    msgCode = messageObjectReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsIPFlow",
                    string.Format("Tb_ServiceApiUserRequestsIPFlow_Engine.Delete({0})",strId));
                throw ex;
            }
            return thisResult;
        }
        #endregion
        #region public static int Delete(int f_Id)
        /// <summary>
        /// Converts the id with ToString, so 42 is sent as "42", and goes through the short string
        /// overload, so the outcome flags are dropped.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Tb_ServiceApiUserRequestsIPFlow_Engine.Delete(f_Id.ToString());
        }
        #endregion
        #region public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion, but it keeps isSuccess and msgCode from the full string overload; a
            // failure for id 42 is e-mailed as Delete(42).
            return Tb_ServiceApiUserRequestsIPFlow_Engine.Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion

        #region public static int Update(RequestParameter parameter, string storSeq)
        /// <summary>
        /// Hides the outcome flags, so 0 can mean failure or a zero result from the gateway.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        #endregion
        #region public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        /// <summary>
        /// Runs the non-query command named by storSeq with Update and returns the
        /// gateway's int.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int thisResult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObjectSend = new MessageObject();
                MessageObject messageObjectReceive = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;

                messageObjectSend.BizObject = parameter;
                messageObjectSend.ActionId = EnumActionId.Tb_ServiceApiUserRequestsIPFlow;
                messageObjectSend.FunctionId = EnumFunctionId.Update;
                // storSeq travels as FunctionIdCode text, as in GetDataSet, rather than choosing
                // among numbered FunctionIds.
                messageObjectSend.FunctionIdCode = storSeq;

                messageObjectReceive = GateWayClient.Services(messageObjectSend);

                eResult = messageObjectReceive.EnumResult;

                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    thisResult = (int)messageObjectReceive.BizObject;
                }
                else
                {
                    msgCode = messageObjectReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsIPFlow",
                    string.Format("Tb_ServiceApiUserRequestsIPFlow_Engine.Update_{0}",storSeq));
                throw ex ;
            }
            return thisResult;
        }
        #endregion

        #region public static List<Tb_ServiceApiUserRequestsIPFlow> GetListFromDataTable(DataTable dt)
        /// <summary>
        /// Converts rows locally with no gateway call; an empty table gives an empty list, not
        /// null.
        /// </summary>
        public static List<Tb_ServiceApiUserRequestsIPFlow> GetListFromDataTable(DataTable dt)
        {
            List<Tb_ServiceApiUserRequestsIPFlow> thisResult = new List<Tb_ServiceApiUserRequestsIPFlow>();
            try
            {
                // Each row becomes one record through the type's DataRow constructor. If any row
                // throws, the partly built list is dropped and the error is e-mailed and rethrown;
                // a null dt also ends here, as a NullReferenceException.
                foreach (DataRow dr in dt.Rows)
                {
                    thisResult.Add(new Tb_ServiceApiUserRequestsIPFlow(dr));
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsIPFlow",
                    "Tb_ServiceApiUserRequestsIPFlow_Engine.GetListFromDataTable()");
                throw ex;
            }
            return thisResult;
        }
        #endregion
    }		
}
