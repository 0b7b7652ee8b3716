/*
 * Sends create, read, update and delete requests for base-code records to a remote service through
 * GateWayClient.Services and unwraps the replies. Most operations come as a pair: a short overload
 * forwards to a full one with throwaway status locals, and the full one reports isSuccess and
 * msgCode through out parameters. Every full overload builds a fresh MessageObject with ActionId
 * Tb_SysBaseCode, a FunctionId naming the operation and a payload in BizObject. It casts the
 * reply's BizObject to the expected type only when EnumResult is Success, and otherwise copies
 * Error_Code into msgCode. The class holds no fields, so calls share no state and can run in any
 * order. GetListFromDataTable works locally, turning DataTable rows into model objects.
 */
using System;
using Ticket.Model;
using Global.Common.Model;
using Ticket.GateWayClient;
using System.Collections.Generic;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Client-side wrapper for system base codes. It mirrors Tb_SysUserUnion_Engine except that
    /// every request is tagged Tb_SysBaseCode, so the server routes it to base-code handlers.
    /// </summary>
    public class Tb_SysBaseCode_Engine
    {
        /// <summary>
        /// Forwards to the full overload with throwaway status locals, so a failed request shows up
        /// only as a null return, while exceptions from the gateway still reach the caller.
        /// </summary>
        public static System.Data.DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Unlike SelectAll and SelectList, the variant here is a string copied straight into
        /// FunctionIdCode while FunctionId stays fixed at GetDataSet, so any meaning of storSeq is
        /// decided on the server side. For example, passing "2" sends FunctionId GetDataSet with
        /// FunctionIdCode "2", not a numbered enum member.
        /// </summary>
        public static System.Data.DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            System.Data.DataSet res = null;
            try
            {
                // The out parameters are assigned at the top of the try; since the catch always
                // rethrows, the method can only return after both are set, which satisfies the
                // compiler's definite-assignment rule.
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();

                msgInput.BizObject = parameter;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysBaseCode;
                msgInput.FunctionId = Global.Common.Model.EnumFunctionId.GetDataSet;
                msgInput.FunctionIdCode = storSeq;
               
                // Any exception thrown by the gateway call skips the result handling below and
                // lands in the catch, which rethrows it.
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast accepts a DataSet or a subclass; any other payload type throws
                    // InvalidCastException, which the catch passes on. A null BizObject gives a
                    // null result even though isSuccess is already true.
                    res = (System.Data.DataSet)msgOutput.BizObject;
                }
                else
                {
                    // On any result other than Success the payload is ignored and res stays null;
                    // only the server's error code is passed back.
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Uses an empty RequestParameter and variant 0, so it sends SelectAll.
        /// </summary>
        public static System.Collections.Generic.List<Tb_SysBaseCode> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            Global.Common.Model.RequestParameter parameter = new Global.Common.Model.RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Lets the caller choose the filter and variant but hides isSuccess and msgCode, so a null
        /// list is the only visible sign of failure.
        /// </summary>
        public static System.Collections.Generic.List<Tb_SysBaseCode> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq 0 to 9 selects SelectAll through SelectAll_9. For example, storSeq 9 sends
        /// SelectAll_9.
        /// </summary>
        public static System.Collections.Generic.List<Tb_SysBaseCode> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            System.Collections.Generic.List<Tb_SysBaseCode> res = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();

                // The RequestParameter object goes in as the payload unchanged; this method does
                // not inspect or validate it.
                msgInput.BizObject = parameter;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysBaseCode;
                // Any storSeq outside 0 to 9 matches no case, so the request goes out with
                // whatever FunctionId a freshly constructed MessageObject holds.
                switch (storSeq)
                {
                    case 0:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_9;
                        break;
                }
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Requires the payload to be a List<Tb_SysBaseCode>; a null payload passes the
                    // cast, so isSuccess true does not by itself guarantee a non-null list.
                    res = (System.Collections.Generic.List<Tb_SysBaseCode>)msgOutput.BizObject;
                }
                else
                {
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        /// <summary>
        /// Still returns totalCount but drops isSuccess and msgCode, so on failure the caller sees
        /// a null list and a total of 0.
        /// </summary>
        public static System.Collections.Generic.List<Tb_SysBaseCode> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList( pageIndex,  pageSize,  parameter,  storSeq, out  totalCount, out  isSuccess, out  msgCode);
        }
        public static System.Collections.Generic.List<Tb_SysBaseCode> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            System.Collections.Generic.List<Tb_SysBaseCode> res = null;
            // Assigned before the try so it is 0 on every failed request; only the Success branch
            // overwrites it.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();

                msgInput.BizObject = parameter;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysBaseCode;
                // pageIndex and pageSize are passed through unchecked; nothing here fixes whether
                // pages count from 0 or 1, or rejects a zero or negative size.
                msgInput.PageIndex = pageIndex;
                msgInput.PageSize = pageSize;
                // Maps storSeq 0 to 9 onto SelectList through SelectList_9. For example,
                // storSeq 0 sends SelectList; other values leave FunctionId unset.
                switch (storSeq)
                {
                    case 0:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList;
                        break;
                    case 1:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_9;
                        break;
                }
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    res = (System.Collections.Generic.List<Tb_SysBaseCode>)msgOutput.BizObject;
                    // The total is read from the reply envelope rather than counted from res, so
                    // it can differ from res.Count, for example 20 rows on this page with a total
                    // of 135.
                    totalCount=msgOutput.TotalCount;
                }
                else
                {
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        /// <summary>
        /// Forwards with discarded status outputs, so a failed lookup returns null with no error
        /// code.
        /// </summary>
        public static Ticket.Model.Tb_SysBaseCode GetSingleObject(int _Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(_Id, out isSuccess, out msgCode);
        }
        public static Ticket.Model.Tb_SysBaseCode GetSingleObject(int _Id, out bool isSuccess, out string msgCode)
        {
            Ticket.Model.Tb_SysBaseCode res = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();

                // The id is boxed into BizObject as an int, whereas every Delete overload ends up
                // sending the id as a string.
                msgInput.BizObject = _Id;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysBaseCode;
                msgInput.FunctionId = Global.Common.Model.EnumFunctionId.GetSingleObject;
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload yields null here with isSuccess true; a payload of another
                    // type throws InvalidCastException.
                    res = (Ticket.Model.Tb_SysBaseCode)msgOutput.BizObject;
                }
                else
                {
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        /// <summary>
        /// Forwards with discarded status outputs, so the returned int is the only result the
        /// caller sees.
        /// </summary>
        public static int Save(Ticket.Model.Tb_SysBaseCode obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Sends Save and returns the int the server puts in BizObject, or 0 when the call
        /// fails.
        /// </summary>
        public static int Save(Ticket.Model.Tb_SysBaseCode obj, out bool isSuccess, out string msgCode)
        {
            int res = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();

                // The whole model object is the payload; nothing on it is set or checked before
                // sending.
                msgInput.BizObject = obj;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysBaseCode;
                msgInput.FunctionId = Global.Common.Model.EnumFunctionId.Save;
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs BizObject to hold exactly a boxed int; a null or a boxed long
                    // throws, and that exception reaches the caller through the rethrow.
                    res = (int)msgOutput.BizObject;
                }
                else
                {
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        /// <summary>
        /// This is the only SaveList overload, so callers always receive the status outputs. Both
        /// payload and reply are untyped objects, and the reply is returned without a cast, so the
        /// caller must know which type the chosen functionIdCode brings back.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object res = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();

                msgInput.BizObject = obj;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysBaseCode;
                msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SaveList;
                // functionIdCode picks the server-side variant here, the same field GetDataSet and
                // Update fill from their string storSeq.
                msgInput.FunctionIdCode = functionIdCode;
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    res = msgOutput.BizObject;
                }
                else
                {
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        /// <summary>
        /// Forwards with discarded status outputs; a failed delete returns 0.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int res = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();

                // The id travels as a string payload; the int overloads below convert to this form
                // before calling here.
                msgInput.BizObject = strId;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysBaseCode;
                msgInput.FunctionId = Global.Common.Model.EnumFunctionId.Delete;
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: the reply payload must be a boxed int or the
                    // call throws.
                    res = (int)msgOutput.BizObject;
                }
                else
                {
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Converts with int.ToString, so an id of 42 is sent as "42"; the status outputs are
        /// dropped by the string overload it calls.
        /// </summary>
        public static int Delete(int _Id)
        {
            return Delete(_Id.ToString());
        }
        /// <summary>
        /// Same conversion as above, but passes the caller's out parameters through so status and
        /// error code are kept.
        /// </summary>
        public static int Delete(int _Id, out bool isSuccess, out string msgCode)
        {
            return Delete(_Id.ToString(), out  isSuccess, out  msgCode);
        }
        /// <summary>
        /// Forwards with discarded status outputs; a failed update returns 0.
        /// </summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Sends a RequestParameter rather than a model object, with storSeq copied into
        /// FunctionIdCode as in GetDataSet; the int comes back from BizObject and stays 0 unless
        /// the result is Success.
        /// </summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int res = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();
                msgInput.BizObject = parameter;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysBaseCode;
                msgInput.FunctionId = Global.Common.Model.EnumFunctionId.Update;
                msgInput.FunctionIdCode = storSeq;
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    res = (int)msgOutput.BizObject;
                }
                else
                {
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Builds model objects from rows through the Tb_SysBaseCode(DataRow) constructor and makes
        /// no gateway call itself. Rows keep table order and an empty table gives an empty list; a
        /// null table throws NullReferenceException at dt.Rows, which is rethrown.
        /// </summary>
        public static System.Collections.Generic.List<Tb_SysBaseCode> GetListFromDataTable(System.Data.DataTable dt)
        {
            System.Collections.Generic.List<Tb_SysBaseCode> list = new System.Collections.Generic.List<Tb_SysBaseCode>();
            try
            {
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    // If the constructor throws for one row, the exception leaves the method and
                    // the rows already added are lost with the list.
                    list.Add(new Tb_SysBaseCode(row));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }
    }
}
