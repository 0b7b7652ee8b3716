/*
 * Reads and writes login log records through the remote gateway using paired overloads. Each short
 * form declares throwaway outcome variables and calls the full form, which fills a MessageObject,
 * calls GateWayClient.Services once and casts the reply. SelectAll and SelectList turn an int
 * storSeq into one of ten numbered FunctionIds, while GetDataSet and Update send storSeq as
 * FunctionIdCode text. Both Delete(int) overloads convert the id to a string and reuse the string
 * Delete. GetListFromDataTable makes no gateway call, and every catch rethrows without logging
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Global.Common.Model;
using Ticket.Model;
using PaymentCenter.Client;
using Ticket.GateWayClient;


namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Static client for login log records. Every call builds one MessageObject, sends it through
    /// GateWayClient.Services with ActionId Tb_SysLoginLog, and unpacks the reply. On failure it returns
    /// the type's default value and puts the gateway's Error_Code in msgCode.
    /// </summary>
    public class Tb_SysLoginLog_Engine
    {
        #region public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        /// <summary>
        /// Hides isSuccess and msgCode, so a null result can mean either a gateway failure or a
        /// successful reply with no DataSet.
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
            // Left null on failure, which is how the short overload signals it.
            DataSet thisResult = null;
            try
            {
                // Assigned inside try; the catch always rethrows, so every normal exit has them
                // set, with isSuccess false until Success is seen.
                isSuccess = false;
                msgCode = "";

                MessageObject messageObjectSend = new MessageObject();
                MessageObject messageObjectReceive = new MessageObject();
                // eResult starts as None, so only an explicit Success from the reply counts as
                // success.
                EnumRequestResult eResult = EnumRequestResult.None;

                messageObjectSend.BizObject = parameter;
                messageObjectSend.ActionId = EnumActionId.Tb_SysLoginLog;
                messageObjectSend.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq is passed as text in FunctionIdCode, not mapped to a numbered FunctionId
                // as in SelectAll.
                messageObjectSend.FunctionIdCode = storSeq;

                messageObjectReceive = GateWayClient.Services(messageObjectSend);

                eResult = messageObjectReceive.EnumResult;

                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A BizObject of another type throws InvalidCastException into the catch; a
                    // null one gives null with isSuccess true.
                    thisResult = (DataSet)messageObjectReceive.BizObject;
                }
                else
                {
                    // Error_Code is copied only on failure; on success msgCode stays empty.
                    msgCode = messageObjectReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Nothing is recorded before the rethrow; the caller gets the exception and no
                // result.
                throw ex ;
            }
            return thisResult;
        }
        #endregion

        #region public static List<Tb_SysLoginLog> SelectAll()
        /// <summary>
        /// Default query: an empty RequestParameter and storSeq 0, which becomes FunctionId
        /// SelectAll.
        /// </summary>
        public static List<Tb_SysLoginLog> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";

            RequestParameter paramter = new RequestParameter();
            int storSeq = 0;

            return SelectAll(paramter, storSeq, out isSuccess, out msgCode);
        }
        #endregion
        #region public static List<Tb_SysLoginLog> SelectAll(RequestParameter parameter, int storSeq)
        /// <summary>
        /// Drops the outcome flags, so a failed call returns a null list just like an empty
        /// successful reply.
        /// </summary>
        public static List<Tb_SysLoginLog> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        #endregion
        #region public static List<Tb_SysLoginLog> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        /// <summary>
        /// storSeq selects one of ten server-side queries, SelectAll to SelectAll_9. For example,
        /// storSeq 3 sends SelectAll_3.
        /// </summary>
        public static List<Tb_SysLoginLog> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysLoginLog> thisResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObjectSend = new MessageObject();
                MessageObject messageObjectReceive = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;

                messageObjectSend.BizObject = parameter;
                messageObjectSend.ActionId = EnumActionId.Tb_SysLoginLog;

                // There is no default case: storSeq 10 or -1 matches nothing, FunctionId keeps the
                // value the new MessageObject gave it, and the request is still sent.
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

                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject gives a null list with isSuccess true; a different type
                    // throws InvalidCastException.
                    thisResult = (List<Tb_SysLoginLog>)messageObjectReceive.BizObject;
                }
                else
                {
                    msgCode = messageObjectReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return thisResult;
        }
        #endregion

        #region public static List<Tb_SysLoginLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount);
        /// <summary>
        /// totalCount is still returned; only the success flag and error code are discarded.
        /// </summary>
        public static List<Tb_SysLoginLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        #endregion
        #region public static List<Tb_SysLoginLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode);
        public static List<Tb_SysLoginLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysLoginLog> thisResult = null;
            // Set before try so a failure returns a total of 0; only a Success reply replaces it.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObjectSend = new MessageObject();
                MessageObject messageObjectReceive = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;

                messageObjectSend.BizObject = parameter;
                messageObjectSend.ActionId = EnumActionId.Tb_SysLoginLog;
                // Paging is carried in the message's own fields and passed on without any checks
                // here.
                messageObjectSend.PageIndex = pageIndex;
                messageObjectSend.PageSize = pageSize;

                // Same mapping as SelectAll: storSeq 0 sends SelectList, and 1 to 9 send
                // SelectList_1 to SelectList_9; other values fall through with no case.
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
                    thisResult = (List<Tb_SysLoginLog>)messageObjectReceive.BizObject;
                    // TotalCount comes from the reply separately from the list, so it can differ
                    // from the list's Count.
                    totalCount = messageObjectReceive.TotalCount;
                }
                else
                {
                    msgCode = messageObjectReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return thisResult;
        }
        #endregion
        #region public static Tb_SysLoginLog GetSingleObject(int f_Id)
        /// <summary>
        /// A null result can mean failure or a successful reply with no record, since the flags are
        /// dropped.
        /// </summary>
        public static Tb_SysLoginLog GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        #endregion
        #region public static Tb_SysLoginLog GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        public static Tb_SysLoginLog GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SysLoginLog thisResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObjectSend = new MessageObject();
                MessageObject messageObjectReceive = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;

                // The id itself is the BizObject, boxed as an int.
                messageObjectSend.BizObject = f_Id;
                messageObjectSend.ActionId = EnumActionId.Tb_SysLoginLog;
                messageObjectSend.FunctionId = EnumFunctionId.GetSingleObject;

                messageObjectReceive = GateWayClient.Services(messageObjectSend);
                eResult = messageObjectReceive.EnumResult;

                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject yields null here even with isSuccess true.
                    thisResult = (Tb_SysLoginLog)messageObjectReceive.BizObject;
                }
                else
                {
                    msgCode = messageObjectReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return thisResult;
        }
        #endregion

        #region  public static int Save(Tb_SysLoginLog obj)
        /// <summary>
        /// A 0 from a failed call and a 0 returned by the gateway look the same here.
        /// </summary>
        public static int Save(Tb_SysLoginLog obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }
        #endregion
        #region public static int Save(Tb_SysLoginLog obj, out bool isSuccess, out string msgCode)
        public static int Save(Tb_SysLoginLog obj, out bool isSuccess, out string msgCode)
        {
            int thisResult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObjectSend = new MessageObject();
                MessageObject messageObjectReceive = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;

                messageObjectSend.BizObject = obj;
                messageObjectSend.ActionId = EnumActionId.Tb_SysLoginLog;
                messageObjectSend.FunctionId = EnumFunctionId.Save;

                messageObjectReceive = GateWayClient.Services(messageObjectSend);

                eResult = messageObjectReceive.EnumResult;

                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing: a null BizObject raises NullReferenceException and any non-int
                    // raises InvalidCastException; both reach the catch.
                    thisResult = (int)messageObjectReceive.BizObject;
                }
                else
                {
                    msgCode = messageObjectReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return thisResult;
        }
        #endregion

        #region public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        /// <summary>
        /// functionIdCode names the routine and obj is sent without a type check; the reply is
        /// returned uncast, so the caller must know which type to expect.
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
                messageObjectSend.ActionId = EnumActionId.Tb_SysLoginLog;
                messageObjectSend.FunctionId = EnumFunctionId.SaveList;
                messageObjectSend.FunctionIdCode = functionIdCode;

                messageObjectReceive = GateWayClient.Services(messageObjectSend);

                eResult = messageObjectReceive.EnumResult;

                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    thisResult = messageObjectReceive.BizObject;
                }
                else
                {
                    msgCode = messageObjectReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return thisResult;
        }
        #endregion
        #region public static int Delete(string strId)
        /// <summary>
        /// The string goes out as is; no parsing or validation happens here.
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

                // Sending the id as a string lets the int overloads reuse this method.
                messageObjectSend.BizObject = strId;
                messageObjectSend.ActionId = EnumActionId.Tb_SysLoginLog;
                messageObjectSend.FunctionId = EnumFunctionId.Delete;

                messageObjectReceive = GateWayClient.Services(messageObjectSend);

                eResult = messageObjectReceive.EnumResult;

                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: the reply must carry a boxed int.
                    thisResult = (int)messageObjectReceive.BizObject;
                }
                else
                {
                    msgCode = messageObjectReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return thisResult;
        }
        #endregion
        #region public static int Delete(int f_Id)
        /// <summary>
        /// ToString turns 42 into "42"; this goes through the short string overload, so success and
        /// error code are lost.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Tb_SysLoginLog_Engine.Delete(f_Id.ToString());
        }
        #endregion
        #region public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Keeps the outcome flags by calling the full string overload.
            return Tb_SysLoginLog_Engine.Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion

        #region public static int Update(RequestParameter parameter, string storSeq)
        /// <summary>
        /// Hides the outcome flags; 0 comes back both on failure and for a zero result.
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
        /// Runs a non-query command named by storSeq (Update) and returns the int from the
        /// gateway on success. Despite the name, the command is not limited to updates.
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
                messageObjectSend.ActionId = EnumActionId.Tb_SysLoginLog;
                messageObjectSend.FunctionId = EnumFunctionId.Update;
                // storSeq travels as FunctionIdCode text; the int returned on success is whatever
                // the gateway sent, unboxed like Save's result.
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
                throw ex;
            }
            return thisResult;
        }
        #endregion

        #region public static List<Tb_SysLoginLog> GetListFromDataTable(DataTable dt)
        /// <summary>
        /// Local conversion with no gateway call; an empty table yields an empty list, not null.
        /// </summary>
        public static List<Tb_SysLoginLog> GetListFromDataTable(DataTable dt)
        {
            List<Tb_SysLoginLog> thisResult = new List<Tb_SysLoginLog>();
            try
            {
                // One record per row through the DataRow constructor; a throw on any row, or a
                // null dt, abandons the whole list and rethrows.
                foreach (DataRow dr in dt.Rows)
                {
                    thisResult.Add(new Tb_SysLoginLog(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return thisResult;
        }
        #endregion
    }		
}
