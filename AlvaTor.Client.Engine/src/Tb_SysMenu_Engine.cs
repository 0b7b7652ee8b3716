/*
 * Wraps each Tb_SysMenu operation as a MessageObject request, sends it through
 * GateWayClient.Services and hands back the reply's payload. Every request carries ActionId
 * Tb_SysMenu and a FunctionId for the operation, and some also carry a FunctionIdCode string or
 * paging values. Most operations come as a short overload that drops the status and a full
 * overload that returns isSuccess and msgCode, and the short one delegates to the full one. On a
 * Success reply BizObject is cast to the expected type; any other result copies Error_Code out and
 * keeps the default return of null or 0. The methods share no state, so they can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

using Global.Common.Model;

using Ticket.Model;
using Ticket.GateWayClient;


namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// All members are static and the class has no fields, so each call builds its own request and
    /// reply objects.
    /// </summary>
    public class Tb_SysMenu_Engine
    {
        /// <summary>
        /// Drops the status outputs, so a gateway failure and a Success reply with a null payload
        /// both come back as null.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// storSeq is not interpreted here: it travels as FunctionIdCode next to the fixed
        /// GetDataSet FunctionId, unlike SelectAll and SelectList, which turn an int storSeq into a
        /// FunctionId.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet dataSet = null;
            try
            {
                // Both out values are set at the start of the try so they hold defined values on
                // every normal return; the catch rethrows, so no path returns before they are set.
                isSuccess = false;
                msgCode = "";
                MessageObject msgIn = new MessageObject();
                MessageObject msgOut = new MessageObject();
                EnumRequestResult enumRst = EnumRequestResult.None;

                msgIn.BizObject = parameter;
                // ActionId and FunctionId together name the operation requested from the gateway.
                msgIn.ActionId = EnumActionId.Tb_SysMenu;
                msgIn.FunctionId = EnumFunctionId.GetDataSet;
                msgIn.FunctionIdCode = storSeq;

                // Synchronous call; anything it throws reaches the catch below and is passed on to
                // the caller.
                msgOut = Ticket.GateWayClient.GateWayClient.Services(msgIn);

                enumRst = msgOut.EnumResult;
                //共用資料處理============
                if (enumRst == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a DataSet or null; any other type makes this cast throw
                    // InvalidCastException, which the catch rethrows.
                    dataSet = (DataSet)msgOut.BizObject;
                }
                else
                {
                    // Any result other than Success, including None, leaves dataSet null and
                    // reports only the gateway's error code.
                    msgCode = msgOut.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Once an exception occurs the caller gets no return value and no status, only the
                // exception.
                throw ex;

            }
            return dataSet;

        }


        /// <summary>
        /// Uses an empty RequestParameter and storSeq 0, which maps to SelectAll.
        /// </summary>
        public static List<Tb_SysMenu> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            // Status is dropped, so the caller cannot tell a failed call from a Success reply that
            // carried no list.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Keeps the caller's parameter and storSeq but drops isSuccess and msgCode.
        /// </summary>
        public static List<Tb_SysMenu> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        public static List<Tb_SysMenu> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysMenu> objList = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgIn = new MessageObject();
                MessageObject msgOut = new MessageObject();
                EnumRequestResult enumRst = EnumRequestResult.None;

                msgIn.BizObject = parameter;
                msgIn.ActionId = EnumActionId.Tb_SysMenu;
                // Example: storSeq 3 sends SelectAll_3. A value such as 10 or -1 matches no case,
                // so this method never sets FunctionId and the request still goes out with
                // whatever FunctionId the new MessageObject holds.
                switch (storSeq)
                {
                    case 0:
                        msgIn.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        msgIn.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msgIn.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msgIn.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msgIn.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msgIn.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msgIn.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msgIn.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msgIn.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msgIn.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                msgOut = Ticket.GateWayClient.GateWayClient.Services(msgIn);

                enumRst = msgOut.EnumResult;
                //共用資料處理============
                if (enumRst == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A payload that is not a List<Tb_SysMenu> makes this cast throw
                    // InvalidCastException; a null payload gives null with isSuccess true.
                    objList = (List<Tb_SysMenu>)msgOut.BizObject;
                }
                else
                {
                    msgCode = msgOut.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }
            return objList;

        }

        /// <summary>
        /// Only isSuccess and msgCode are dropped; totalCount still reaches the caller and stays 0
        /// when the call does not succeed.
        /// </summary>
        public static List<Tb_SysMenu> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Paged query. storSeq 0 to 9 picks SelectList to SelectList_9. pageIndex and pageSize are sent unchanged.
        /// </summary>
        public static List<Tb_SysMenu> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysMenu> objList = null;
            // Set before the try so the out value is 0 on every return where the reply is not
            // Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgIn = new MessageObject();
                MessageObject msgOut = new MessageObject();
                EnumRequestResult enumRst = EnumRequestResult.None;

                msgIn.BizObject = parameter;
                msgIn.ActionId = EnumActionId.Tb_SysMenu;
                msgIn.PageIndex = pageIndex;
                msgIn.PageSize = pageSize;
                // Same 0 to 9 mapping as SelectAll but onto the SelectList variants; for example
                // storSeq 5 sends SelectList_5, and values outside 0 to 9 leave FunctionId unset
                // by this method.
                switch (storSeq)
                {
                    case 0:
                        msgIn.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        msgIn.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msgIn.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msgIn.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msgIn.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msgIn.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msgIn.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msgIn.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msgIn.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msgIn.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                msgOut = Ticket.GateWayClient.GateWayClient.Services(msgIn);

                enumRst = msgOut.EnumResult;
                //共用資料處理============
                if (enumRst == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    objList = (List<Tb_SysMenu>)msgOut.BizObject;
                    // TotalCount is read only on Success and comes straight from the reply, not
                    // from the length of objList.
                    totalCount = msgOut.TotalCount;
                }
                else
                {
                    msgCode = msgOut.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }
            return objList;

        }

        /// <summary>
        /// Drops the status, so a failure and a missing record both return null.
        /// </summary>
        public static Tb_SysMenu GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Always uses GetSingleObject with the boxed int id as the only payload. Success can
        /// come back with a null object.
        /// </summary>
        public static Tb_SysMenu GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SysMenu obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgIn = new MessageObject();
                MessageObject msgOut = new MessageObject();
                EnumRequestResult enumRst = EnumRequestResult.None;

                msgIn.BizObject = f_Id;
                msgIn.ActionId = EnumActionId.Tb_SysMenu;
                msgIn.FunctionId = EnumFunctionId.GetSingleObject;

                msgOut = Ticket.GateWayClient.GateWayClient.Services(msgIn);

                enumRst = msgOut.EnumResult;
                //共用資料處理============
                if (enumRst == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This cast throws InvalidCastException if the payload is some other type.
                    obj = (Tb_SysMenu)msgOut.BizObject;
                }
                else
                {
                    msgCode = msgOut.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }
            return obj;

        }

        /// <summary>
        /// Returns 0 on failure, so without the full overload a failed save cannot be told apart
        /// from a reply whose value is 0.
        /// </summary>
        public static int Save(Tb_SysMenu obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        public static int Save(Tb_SysMenu obj, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgIn = new MessageObject();
                MessageObject msgOut = new MessageObject();
                EnumRequestResult enumRst = EnumRequestResult.None;

                msgIn.BizObject = obj;
                msgIn.ActionId = EnumActionId.Tb_SysMenu;
                msgIn.FunctionId = EnumFunctionId.Save;

                msgOut = Ticket.GateWayClient.GateWayClient.Services(msgIn);

                enumRst = msgOut.EnumResult;
                //共用資料處理============
                if (enumRst == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs a boxed int; a null payload throws NullReferenceException and
                    // another type throws InvalidCastException, and either is rethrown.
                    result = (int)msgOut.BizObject;
                }
                else
                {
                    msgCode = msgOut.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }
            return result;

        }

        /// <summary>
        /// Has no short overload. obj goes out unchanged, functionIdCode is carried as
        /// FunctionIdCode, and the reply payload is returned untyped, so the caller must cast it.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgIn = new MessageObject();
                MessageObject msgOut = new MessageObject();
                EnumRequestResult enumRst = EnumRequestResult.None;

                msgIn.BizObject = obj;
                msgIn.ActionId = EnumActionId.Tb_SysMenu;
                msgIn.FunctionId = EnumFunctionId.SaveList;
                msgIn.FunctionIdCode = functionIdCode;

                msgOut = Ticket.GateWayClient.GateWayClient.Services(msgIn);

                enumRst = msgOut.EnumResult;
                //共用資料處理============
                if (enumRst == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned as is; null is possible on Success if the reply carries no payload.
                    result = msgOut.BizObject;
                }
                else
                {
                    msgCode = msgOut.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }
            return result;

        }

        /// <summary>
        /// Drops the status; 0 comes back both on failure and when the reply's value is 0.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }

        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgIn = new MessageObject();
                MessageObject msgOut = new MessageObject();
                EnumRequestResult enumRst = EnumRequestResult.None;

                // The id is sent as a string; the int overloads below convert with ToString, so
                // f_Id 42 is sent as "42".
                msgIn.BizObject = strId;
                msgIn.ActionId = EnumActionId.Tb_SysMenu;
                msgIn.FunctionId = EnumFunctionId.Delete;

                msgOut = Ticket.GateWayClient.GateWayClient.Services(msgIn);

                enumRst = msgOut.EnumResult;
                //共用資料處理============
                if (enumRst == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: the payload must be a boxed int or the cast
                    // throws.
                    result = (int)msgOut.BizObject;
                }
                else
                {
                    msgCode = msgOut.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }
            return result;

        }

        /// <summary>
        /// Goes through the short string overload, so the status is dropped here as well.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// Converts to string and uses the full string overload, keeping isSuccess and msgCode.
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Takes a RequestParameter rather than a Tb_SysMenu, and passes storSeq as FunctionIdCode
        /// unchanged, as GetDataSet does.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgIn = new MessageObject();
                MessageObject msgOut = new MessageObject();
                EnumRequestResult enumRst = EnumRequestResult.None;

                msgIn.BizObject = parameter;
                msgIn.ActionId = EnumActionId.Tb_SysMenu;
                msgIn.FunctionId = EnumFunctionId.Update;
                msgIn.FunctionIdCode = storSeq;

                msgOut = Ticket.GateWayClient.GateWayClient.Services(msgIn);

                enumRst = msgOut.EnumResult;
                //共用資料處理============
                if (enumRst == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The returned count is meaningful only when isSuccess is true; otherwise
                    // result stays 0.
                    result = (int)msgOut.BizObject;
                }
                else
                {
                    msgCode = msgOut.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }
            return result;

        }


        /// <summary>
        /// Makes no gateway call: it builds one Tb_SysMenu per row of dt, in row order, with the
        /// constructor that takes a DataRow. An empty table gives an empty list; a null dt throws
        /// NullReferenceException at dt.Rows, which is rethrown.
        /// </summary>
        public static List<Tb_SysMenu> GetListFromDataTable(DataTable dt)
        {
            List<Tb_SysMenu> objList = new List<Tb_SysMenu>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // If the constructor throws for any row, the partly built list is discarded
                    // and the exception reaches the caller.
                    objList.Add(new Tb_SysMenu(dr));
                }

            }
            catch (Exception ex)
            {
                throw ex;

            }
            return objList;

        }



    }
}
