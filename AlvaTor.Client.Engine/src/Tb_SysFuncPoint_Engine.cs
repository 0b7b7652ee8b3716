/*
 * Client-side wrappers that turn operations on Tb_SysFuncPoint records into MessageObject requests
 * sent through GateWayClient.Services, then unpack the replies. Each operation has a full overload
 * that reports isSuccess and the reply's Error_Code through out parameters, plus shorter overloads
 * that call it and discard those values. A full overload fills a fresh MessageObject with ActionId
 * Tb_SysFuncPoint, a FunctionId for the operation and, where needed, FunctionIdCode or paging
 * fields. It then casts the BizObject of a Success reply to the expected type. The class holds no
 * state, so calls need no order, and GetListFromDataTable alone works locally on a DataTable.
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
    /// Static-only class: every method builds its own request objects, so calls share nothing
    /// within this class.
    /// </summary>
    public class Tb_SysFuncPoint_Engine
    {
        /// <summary>
        /// Convenience overload: the success flag and error code are thrown away. A null result is
        /// then the only hint of a failed reply, and it may also be a null payload from a Success
        /// reply.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Runs the server query named by storSeq and returns its DataSet. The result is null
        /// whenever the reply is not Success, and msgCode then holds the server's error code.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet ds = null;
            try
            {
                // The out values are set first inside the try, so they are defined before any
                // return. They stay false and empty unless a reply branch below changes them.
                isSuccess = false;
                msgCode = "";
                MessageObject sendObj = new MessageObject();
                MessageObject objFormServer = new MessageObject();
                // The caller's RequestParameter is placed unchanged in BizObject as the request
                // payload.
                EnumRequestResult enumResult = EnumRequestResult.None; sendObj.BizObject = parameter; 

                sendObj.ActionId = EnumActionId.Tb_SysFuncPoint; 
                sendObj.FunctionId = EnumFunctionId.GetDataSet; 
                // Unlike SelectAll and SelectList, the query is picked by this string code rather
                // than by a numbered FunctionId, and the string is passed through without any
                // check.
                sendObj.FunctionIdCode = storSeq;
                // The reply replaces the placeholder instance made above. Everything read
                // afterwards comes from the reply.
                objFormServer = GateWayClient.Services(sendObj);
                enumResult = objFormServer.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Explicit cast: a Success reply whose BizObject is another type throws
                    // InvalidCastException, which the catch passes on to the caller.
                    ds = (DataSet) objFormServer.BizObject;
                }
                else
                {
                    msgCode = objFormServer.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // Any exception from building the request, the gateway call or the cast reaches
                // the caller, and no value is returned on that path.
                throw exception;
            }
            return ds;
        }

        /// <summary>
        /// Parameterless form: it uses an empty new RequestParameter and storSeq 0, which maps to
        /// the plain SelectAll function.
        /// </summary>
        public static List<Tb_SysFuncPoint> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        public static List<Tb_SysFuncPoint> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// The int storSeq picks one of ten numbered server functions, 0 to 9, through the switch
        /// below.
        /// </summary>
        public static List<Tb_SysFuncPoint> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysFuncPoint> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendObj = new MessageObject();
                MessageObject objFormServer = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None; sendObj.BizObject = parameter; 

                sendObj.ActionId = EnumActionId.Tb_SysFuncPoint;
                // Example: storSeq 3 selects SelectAll_3. A value outside 0–9 matches no case, so
                // FunctionId keeps whatever the new MessageObject held, and the request is still
                // sent.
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
                enumResult = objFormServer.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject yields a null list; a BizObject of another type throws
                    // InvalidCastException.
                    list = (List<Tb_SysFuncPoint>) objFormServer.BizObject;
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
        /// Short form: totalCount still comes back, but isSuccess and msgCode are dropped, so a
        /// failure shows only as a null list and totalCount 0.
        /// </summary>
        public static List<Tb_SysFuncPoint> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        public static List<Tb_SysFuncPoint> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysFuncPoint> list = null;
            // totalCount is set before the try block so it is defined on every path. It stays 0
            // when the reply is not Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendObj = new MessageObject();
                MessageObject objFormServer = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None; sendObj.BizObject = parameter; 

                sendObj.ActionId = EnumActionId.Tb_SysFuncPoint; 
                // Paging values are passed through as given; this method does no range check on
                // pageIndex or pageSize.
                sendObj.PageIndex = pageIndex; 
                sendObj.PageSize = pageSize;
                // Same 0–9 mapping as SelectAll, but onto the SelectList functions. For example,
                // storSeq 0 sends SelectList and 9 sends SelectList_9.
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
                    list = (List<Tb_SysFuncPoint>) objFormServer.BizObject;
                    // TotalCount is read only here, alongside the list, so a caller sees a count
                    // only from a Success reply.
                    totalCount = objFormServer.TotalCount;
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
        /// Fetches one record by its integer id. The result is null when the reply is not Success.
        /// </summary>
        public static Tb_SysFuncPoint GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// The id is boxed into BizObject as an int, whereas Delete sends its id as a string.
        /// </summary>
        public static Tb_SysFuncPoint GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SysFuncPoint point = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendObj = new MessageObject();
                MessageObject objFormServer = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None; sendObj.BizObject = f_Id; 

                sendObj.ActionId = EnumActionId.Tb_SysFuncPoint; 
                sendObj.FunctionId = EnumFunctionId.GetSingleObject;
                objFormServer = GateWayClient.Services(sendObj);
                enumResult = objFormServer.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    point = (Tb_SysFuncPoint) objFormServer.BizObject;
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
            return point;
        }

        /// <summary>
        /// Short form: it returns 0 on a failed reply, which cannot be told apart from a server
        /// result of 0.
        /// </summary>
        public static int Save(Tb_SysFuncPoint obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        public static int Save(Tb_SysFuncPoint obj, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendObj = new MessageObject();
                MessageObject objFormServer = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None; sendObj.BizObject = obj; 

                sendObj.ActionId = EnumActionId.Tb_SysFuncPoint; 
                sendObj.FunctionId = EnumFunctionId.Save;
                objFormServer = GateWayClient.Services(sendObj);
                enumResult = objFormServer.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast: a Success reply must carry a boxed int. A null or other-typed
                    // BizObject throws, and the catch passes the exception on.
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
        /// No short overload exists, so callers always receive the out values. They get an untyped
        /// result they must cast themselves, and functionIdCode travels as FunctionIdCode to pick
        /// the server routine.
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

                sendObj.ActionId = EnumActionId.Tb_SysFuncPoint; 
                sendObj.FunctionId = EnumFunctionId.SaveList; 
                sendObj.FunctionIdCode = functionIdCode;
                objFormServer = GateWayClient.Services(sendObj);
                enumResult = objFormServer.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply's payload is returned as is, with no cast, so no type error can
                    // arise here.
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

        /// <summary>
        /// Short form over the string overload; it returns 0 on a failed reply.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }

        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendObj = new MessageObject();
                MessageObject objFormServer = new MessageObject();
                // The id goes out as a string, which is why the int overloads below convert it
                // before calling here.
                EnumRequestResult enumResult = EnumRequestResult.None; sendObj.BizObject = strId; 

                sendObj.ActionId = EnumActionId.Tb_SysFuncPoint; 
                sendObj.FunctionId = EnumFunctionId.Delete;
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

        public static int Delete(int f_Id)
        {
            // Example: f_Id 42 becomes "42" and is sent exactly as Delete("42") would send it,
            // with the status discarded.
            return Delete(f_Id.ToString());
        }

        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// Short form: 0 comes back both for a failed reply and for a server result of 0.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Runs the update named by storSeq, which is sent as FunctionIdCode. It returns the
        /// server's integer result, or 0 when the reply is not Success.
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

                sendObj.ActionId = EnumActionId.Tb_SysFuncPoint; 
                sendObj.FunctionId = EnumFunctionId.Update; 
                // The update is chosen by this string code, not through a switch, so any text is
                // sent unchanged.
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
        /// Builds the list locally with no server call. Each DataRow goes, in table order, to the
        /// Tb_SysFuncPoint constructor that takes a row, and an empty table gives an empty list
        /// rather than null.
        /// </summary>
        public static List<Tb_SysFuncPoint> GetListFromDataTable(DataTable dt)
        {
            List<Tb_SysFuncPoint> list = new List<Tb_SysFuncPoint>();
            try
            {
                // A null dt throws NullReferenceException here, which the catch passes on. A row
                // the constructor cannot read also aborts the whole conversion, so no partial list
                // is returned.
                foreach (DataRow row in dt.Rows)
                {
                    list.Add(new Tb_SysFuncPoint(row));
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
