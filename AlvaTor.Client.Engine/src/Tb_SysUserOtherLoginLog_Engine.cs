/*
 * Client-side calls for Tb_SysUserOtherLoginLog records: each builds a MessageObject tagged with
 * ActionId Tb_SysUserOtherLoginLog, sends it through GateWayClient.Services and unpacks the reply.
 * Operations come in groups: a full overload reports isSuccess and the reply's Error_Code through
 * out parameters, and shorter ones forward to it and drop those values. A Success reply's
 * BizObject is cast to the type the operation expects. Any other result leaves the default return
 * (null or 0) and fills msgCode. Nothing is kept between calls, and GetListFromDataTable converts
 * rows locally without a request.
 */
namespace AlvaTor.Client.Engine
{
    using Global.Common.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Ticket.GateWayClient;
    using Ticket.Model;

    /// <summary>
    /// All members are static and the class keeps no fields, so each request is independent of
    /// earlier ones.
    /// </summary>
    public class Tb_SysUserOtherLoginLog_Engine
    {
        /// <summary>
        /// Drops isSuccess and msgCode; use the four-argument form when a null DataSet must be told
        /// apart from a server error.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Runs the server query named by storSeq and returns the DataSet. The result is null when
        /// the reply is not Success, and msgCode then carries the server's error code.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet ds = null;
            try
            {
                // Assigned at the start of the try, so both out parameters hold false and an empty
                // string unless a reply changes them.
                isSuccess = false;
                msgCode = "";
                MessageObject sendObj = new MessageObject();
                MessageObject objFormServer = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None; sendObj.BizObject = parameter; 

                sendObj.ActionId = EnumActionId.Tb_SysUserOtherLoginLog; 
                sendObj.FunctionId = EnumFunctionId.GetDataSet; 
                // The query is named by this string, passed through unchanged. GetDataSet and
                // Update choose their server routine this way, while SelectAll and SelectList use
                // the storSeq switch.
                sendObj.FunctionIdCode = storSeq;
                // The gateway reply replaces the placeholder object made above. Only its
                // EnumResult, BizObject and Error_Code are read.
                objFormServer = GateWayClient.Services(sendObj);
                enumResult = objFormServer.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success reply whose BizObject is not a DataSet throws InvalidCastException
                    // here; a null BizObject simply gives a null result.
                    ds = (DataSet) objFormServer.BizObject;
                }
                else
                {
                    msgCode = objFormServer.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // Exceptions from the gateway call or the casts are not turned into a false
                // isSuccess; they reach the caller.
                throw exception;
            }
            return ds;
        }

        /// <summary>
        /// Uses a new RequestParameter and storSeq 0, so this sends the unnumbered SelectAll
        /// function.
        /// </summary>
        public static List<Tb_SysUserOtherLoginLog> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        public static List<Tb_SysUserOtherLoginLog> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        public static List<Tb_SysUserOtherLoginLog> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysUserOtherLoginLog> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendObj = new MessageObject();
                MessageObject objFormServer = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None; sendObj.BizObject = parameter; 

                sendObj.ActionId = EnumActionId.Tb_SysUserOtherLoginLog;
                // Maps storSeq 0–9 onto SelectAll and SelectAll_1 through SelectAll_9; for
                // example, storSeq 5 sends SelectAll_5. Any other value falls through without
                // setting FunctionId, and the request goes out with the MessageObject's default.
                switch (storSeq)
                {
                    case 0:
                        sendObj.FunctionId = EnumFunctionId.SelectAll;
                        break;

                    case 1:
                        sendObj.FunctionId = EnumFunctionId.SelectAll_1;
                        break;

                    case 2:
                        sendObj.FunctionId = EnumFunctionId.SelectAll_2;
                        break;

                    case 3:
                        sendObj.FunctionId = EnumFunctionId.SelectAll_3;
                        break;

                    case 4:
                        sendObj.FunctionId = EnumFunctionId.SelectAll_4;
                        break;

                    case 5:
                        sendObj.FunctionId = EnumFunctionId.SelectAll_5;
                        break;

                    case 6:
                        sendObj.FunctionId = EnumFunctionId.SelectAll_6;
                        break;

                    case 7:
                        sendObj.FunctionId = EnumFunctionId.SelectAll_7;
                        break;

                    case 8:
                        sendObj.FunctionId = EnumFunctionId.SelectAll_8;
                        break;

                    case 9:
                        sendObj.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                objFormServer = GateWayClient.Services(sendObj);
                // Only Success counts; every other EnumResult, including None, goes to the error
                // branch.
                enumResult = objFormServer.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must carry a List<Tb_SysUserOtherLoginLog> or null; any other type
                    // throws InvalidCastException.
                    list = (List<Tb_SysUserOtherLoginLog>) objFormServer.BizObject;
                }
                else
                {
                    msgCode = objFormServer.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return list;
        }

        /// <summary>
        /// Forwards with the status discarded, so a failed reply shows only as a null list and a
        /// totalCount of 0.
        /// </summary>
        public static List<Tb_SysUserOtherLoginLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        public static List<Tb_SysUserOtherLoginLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysUserOtherLoginLog> list = null;
            // totalCount is assigned before the try block and stays 0 unless the reply is Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendObj = new MessageObject();
                MessageObject objFormServer = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None; sendObj.BizObject = parameter; 

                sendObj.ActionId = EnumActionId.Tb_SysUserOtherLoginLog; 
                // pageIndex and pageSize travel in the request unchecked.
                sendObj.PageIndex = pageIndex; 
                sendObj.PageSize = pageSize;
                // Example: storSeq 2 sends SelectList_2. Values outside 0–9 leave FunctionId unset
                // by this method.
                switch (storSeq)
                {
                    case 0:
                        sendObj.FunctionId = EnumFunctionId.SelectList;
                        break;

                    case 1:
                        sendObj.FunctionId = EnumFunctionId.SelectList_1;
                        break;

                    case 2:
                        sendObj.FunctionId = EnumFunctionId.SelectList_2;
                        break;

                    case 3:
                        sendObj.FunctionId = EnumFunctionId.SelectList_3;
                        break;

                    case 4:
                        sendObj.FunctionId = EnumFunctionId.SelectList_4;
                        break;

                    case 5:
                        sendObj.FunctionId = EnumFunctionId.SelectList_5;
                        break;

                    case 6:
                        sendObj.FunctionId = EnumFunctionId.SelectList_6;
                        break;

                    case 7:
                        sendObj.FunctionId = EnumFunctionId.SelectList_7;
                        break;

                    case 8:
                        sendObj.FunctionId = EnumFunctionId.SelectList_8;
                        break;

                    case 9:
                        sendObj.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                objFormServer = GateWayClient.Services(sendObj);
                enumResult = objFormServer.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    list = (List<Tb_SysUserOtherLoginLog>) objFormServer.BizObject;
                    // The count is taken from the same Success reply as the list, so both describe
                    // one response.
                    totalCount = objFormServer.TotalCount;
                }
                else
                {
                    // On failure the list stays null and totalCount stays 0, with Error_Code in
                    // msgCode.
                    msgCode = objFormServer.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return list;
        }

        /// <summary>
        /// Returns null when the reply is not Success, since the status is discarded.
        /// </summary>
        public static Tb_SysUserOtherLoginLog GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        public static Tb_SysUserOtherLoginLog GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SysUserOtherLoginLog log = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendObj = new MessageObject();
                MessageObject objFormServer = new MessageObject();
                // The int id itself is the payload; Delete sends a string instead.
                EnumRequestResult enumResult = EnumRequestResult.None; sendObj.BizObject = f_Id; 

                sendObj.ActionId = EnumActionId.Tb_SysUserOtherLoginLog; 
                sendObj.FunctionId = EnumFunctionId.GetSingleObject;
                objFormServer = GateWayClient.Services(sendObj);
                enumResult = objFormServer.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A reference cast: a null payload gives a null log, and a payload of the
                    // wrong type throws.
                    log = (Tb_SysUserOtherLoginLog) objFormServer.BizObject;
                }
                else
                {
                    msgCode = objFormServer.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return log;
        }

        /// <summary>
        /// Saves one log record and returns the server's integer result, or 0 when the reply is not
        /// Success.
        /// </summary>
        public static int Save(Tb_SysUserOtherLoginLog obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Full form of Save: msgCode receives the reply's Error_Code on any result other than
        /// Success.
        /// </summary>
        public static int Save(Tb_SysUserOtherLoginLog obj, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendObj = new MessageObject();
                MessageObject objFormServer = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None; sendObj.BizObject = obj; 

                sendObj.ActionId = EnumActionId.Tb_SysUserOtherLoginLog; 
                sendObj.FunctionId = EnumFunctionId.Save;
                objFormServer = GateWayClient.Services(sendObj);
                enumResult = objFormServer.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxes an int: a Success reply with a null or non-int BizObject throws, and
                    // the exception is passed on.
                    num = (int) objFormServer.BizObject;
                }
                else
                {
                    msgCode = objFormServer.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        /// <summary>
        /// Only a full form exists, so the caller gets the out status and an untyped result it must
        /// cast itself. functionIdCode becomes FunctionIdCode.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendObj = new MessageObject();
                MessageObject objFormServer = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None; sendObj.BizObject = obj; 

                sendObj.ActionId = EnumActionId.Tb_SysUserOtherLoginLog; 
                sendObj.FunctionId = EnumFunctionId.SaveList; 
                sendObj.FunctionIdCode = functionIdCode;
                objFormServer = GateWayClient.Services(sendObj);
                enumResult = objFormServer.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned without a cast, so any payload type is accepted.
                    result = objFormServer.BizObject;
                }
                else
                {
                    msgCode = objFormServer.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return result;
        }

        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Sends strId as given; no parsing or check happens on the client.
        /// </summary>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendObj = new MessageObject();
                MessageObject objFormServer = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None; sendObj.BizObject = strId; 

                sendObj.ActionId = EnumActionId.Tb_SysUserOtherLoginLog; 
                sendObj.FunctionId = EnumFunctionId.Delete;
                objFormServer = GateWayClient.Services(sendObj);
                enumResult = objFormServer.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // As in Save, the result must be a boxed int, and the number is passed back as
                    // the server sent it.
                    num = (int) objFormServer.BizObject;
                }
                else
                {
                    msgCode = objFormServer.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        public static int Delete(int f_Id)
        {
            // Converts the id with ToString (for example, 7 becomes "7") and uses the short string
            // overload, so the status is lost.
            return Delete(f_Id.ToString());
        }

        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion, but the out status from the string overload is kept.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// Short form of Update: a 0 return may mean a failed reply or a server result of 0.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// storSeq is sent as FunctionIdCode with FunctionId Update. The result is the reply's
        /// boxed int on Success and 0 otherwise.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendObj = new MessageObject();
                MessageObject objFormServer = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None; sendObj.BizObject = parameter; 

                sendObj.ActionId = EnumActionId.Tb_SysUserOtherLoginLog; 
                sendObj.FunctionId = EnumFunctionId.Update; 
                sendObj.FunctionIdCode = storSeq;
                objFormServer = GateWayClient.Services(sendObj);
                enumResult = objFormServer.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    num = (int) objFormServer.BizObject;
                }
                else
                {
                    msgCode = objFormServer.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        /// <summary>
        /// Works only on the given table, making one Tb_SysUserOtherLoginLog per row in row order;
        /// a table with no rows yields an empty list.
        /// </summary>
        public static List<Tb_SysUserOtherLoginLog> GetListFromDataTable(DataTable dt)
        {
            List<Tb_SysUserOtherLoginLog> list = new List<Tb_SysUserOtherLoginLog>();
            try
            {
                // If dt is null, reading Rows throws. That, or a failing row constructor, ends the
                // conversion, and the exception is rethrown to the caller.
                foreach (DataRow row in dt.Rows)
                {
                    list.Add(new Tb_SysUserOtherLoginLog(row));
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return list;
        }
    }
}
