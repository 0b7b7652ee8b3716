/*
 * Sends each Tb_SysMonitorUserLic operation to the gateway as a MessageObject and reads the typed
 * result back from the reply. A request names the table by ActionId Tb_SysMonitorUserLic and the
 * operation by FunctionId, and where needed adds a FunctionIdCode string, paging values or an id.
 * Short overloads drop isSuccess and msgCode and delegate to full overloads. The full overloads
 * set the status first, call GateWayClient.Services once, and on Success cast BizObject; on any
 * other result they keep null or 0 and return Error_Code. Exceptions from the call or the casts
 * are rethrown, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

using Ticket.Model;
using Ticket.GateWayClient;
using Global.Common.Model;


namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Static members only and no fields, so concurrent calls share nothing in this class.
    /// </summary>
    public class Tb_SysMonitorUserLic_Engine
    {
        /// <summary>
        /// Without the status outputs, null means either a failed call or a Success reply that
        /// carried no DataSet.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// storSeq here is a string sent as FunctionIdCode with the fixed GetDataSet FunctionId; it
        /// is not mapped through a switch like the int storSeq of SelectAll.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet dataSet = null;
            try
            {
                // Assigned inside the try before any call that can throw; since the catch always
                // rethrows, every normal return has both out values set.
                isSuccess = false;
                msgCode = "";
                MessageObject msgIn = new MessageObject();
                MessageObject msgOut = new MessageObject();
                EnumRequestResult enumRst = EnumRequestResult.None;

                msgIn.BizObject = parameter;
                // ActionId selects the Tb_SysMonitorUserLic table and FunctionId the operation.
                msgIn.ActionId = EnumActionId.Tb_SysMonitorUserLic;
                msgIn.FunctionId = EnumFunctionId.GetDataSet;
                msgIn.FunctionIdCode = storSeq;

                // One synchronous round trip; an exception from it goes to the catch and is
                // rethrown.
                msgOut = Ticket.GateWayClient.GateWayClient.Services(msgIn);

                enumRst = msgOut.EnumResult;
                //共用資料處理============
                if (enumRst == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Throws InvalidCastException if the payload is not a DataSet; null passes
                    // through as null.
                    dataSet = (DataSet)msgOut.BizObject;
                }
                else
                {
                    // On any result other than Success the DataSet stays null and only the error
                    // code is reported.
                    msgCode = msgOut.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The caller gets the exception instead of a return value or status.
                throw ex;

            }
            return dataSet;

        }


        /// <summary>
        /// Uses an empty RequestParameter and storSeq 0, which the switch below maps to
        /// SelectAll.
        /// </summary>
        public static List<Tb_SysMonitorUserLic> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            // The status of this call is dropped, so null cannot be told apart from a failure.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Short overload that keeps parameter and storSeq but drops the status.
        /// </summary>
        public static List<Tb_SysMonitorUserLic> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// storSeq picks the gateway retrieval variant. The codes 0 to 9 pick SelectAll to
        /// SelectAll_9. Any value outside 0 to 9 matches no
        /// case, so FunctionId keeps the value a new MessageObject starts with.
        /// </summary>
        public static List<Tb_SysMonitorUserLic> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysMonitorUserLic> objList = null;
            try
            {
                // Both out values start as failure so that an early non-Success reply needs no
                // extra assignment.
                isSuccess = false;
                msgCode = "";
                MessageObject msgIn = new MessageObject();
                MessageObject msgOut = new MessageObject();
                EnumRequestResult enumRst = EnumRequestResult.None;

                msgIn.BizObject = parameter;
                msgIn.ActionId = EnumActionId.Tb_SysMonitorUserLic;
                // Example: storSeq 0 sends SelectAll and storSeq 7 sends SelectAll_7.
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
                    // A payload of any other type than List<Tb_SysMonitorUserLic> throws
                    // InvalidCastException here; a null payload yields null while isSuccess is
                    // true.
                    objList = (List<Tb_SysMonitorUserLic>)msgOut.BizObject;
                }
                else
                {
                    // Failure leaves objList null; msgCode is the gateway's Error_Code unchanged.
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
        /// totalCount still reaches the caller here; it is 0 whenever the call does not succeed.
        /// </summary>
        public static List<Tb_SysMonitorUserLic> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Paged query. pageIndex and pageSize are sent to the gateway unchanged and are not
        /// checked here. storSeq 0 to 9 picks SelectList to SelectList_9.
        /// </summary>
        public static List<Tb_SysMonitorUserLic> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysMonitorUserLic> objList = null;
            // Set before the try so that a non-Success reply returns 0, not a stale value.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgIn = new MessageObject();
                MessageObject msgOut = new MessageObject();
                EnumRequestResult enumRst = EnumRequestResult.None;

                msgIn.BizObject = parameter;
                msgIn.ActionId = EnumActionId.Tb_SysMonitorUserLic;
                msgIn.PageIndex = pageIndex;
                msgIn.PageSize = pageSize;
                // Example: storSeq 2 sends SelectList_2; values outside 0 to 9 match no case and
                // FunctionId is left as the new MessageObject had it.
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
                    objList = (List<Tb_SysMonitorUserLic>)msgOut.BizObject;
                    // The total comes from the reply's TotalCount, not from counting objList, and
                    // is read only on Success.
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
        /// Without the status, null means either a failed call or no record for f_Id.
        /// </summary>
        public static Tb_SysMonitorUserLic GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// The boxed int f_Id is the whole payload. The GetSingleObject variant is always used.
        /// </summary>
        public static Tb_SysMonitorUserLic GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SysMonitorUserLic obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgIn = new MessageObject();
                MessageObject msgOut = new MessageObject();
                EnumRequestResult enumRst = EnumRequestResult.None;

                msgIn.BizObject = f_Id;
                msgIn.ActionId = EnumActionId.Tb_SysMonitorUserLic;
                msgIn.FunctionId = EnumFunctionId.GetSingleObject;

                msgOut = Ticket.GateWayClient.GateWayClient.Services(msgIn);

                enumRst = msgOut.EnumResult;
                //共用資料處理============
                if (enumRst == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload gives null with isSuccess true; a payload of another type
                    // throws InvalidCastException.
                    obj = (Tb_SysMonitorUserLic)msgOut.BizObject;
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
        /// A failed save returns 0 here, the same as a Success reply whose value is 0.
        /// </summary>
        public static int Save(Tb_SysMonitorUserLic obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// The whole object goes out as BizObject with FunctionId Save and no FunctionIdCode.
        /// </summary>
        public static int Save(Tb_SysMonitorUserLic obj, out bool isSuccess, out string msgCode)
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
                msgIn.ActionId = EnumActionId.Tb_SysMonitorUserLic;
                msgIn.FunctionId = EnumFunctionId.Save;

                msgOut = Ticket.GateWayClient.GateWayClient.Services(msgIn);

                enumRst = msgOut.EnumResult;
                //共用資料處理============
                if (enumRst == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing requires a boxed int: null throws NullReferenceException and
                    // another type throws InvalidCastException, both rethrown.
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
        /// No short overload exists. obj is sent unchanged, functionIdCode goes out as
        /// FunctionIdCode, and the untyped reply payload is returned for the caller to cast.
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
                msgIn.ActionId = EnumActionId.Tb_SysMonitorUserLic;
                msgIn.FunctionId = EnumFunctionId.SaveList;
                msgIn.FunctionIdCode = functionIdCode;

                msgOut = Ticket.GateWayClient.GateWayClient.Services(msgIn);

                enumRst = msgOut.EnumResult;
                //共用資料處理============
                if (enumRst == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned without a cast, so no InvalidCastException can arise here; null is
                    // possible on Success.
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
        /// Drops the status, so 0 comes back both on failure and on a reply of 0.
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

                // The id is always a string in the request; the int overloads below pass
                // f_Id.ToString(), so 7 goes out as "7".
                msgIn.BizObject = strId;
                msgIn.ActionId = EnumActionId.Tb_SysMonitorUserLic;
                msgIn.FunctionId = EnumFunctionId.Delete;

                msgOut = Ticket.GateWayClient.GateWayClient.Services(msgIn);

                enumRst = msgOut.EnumResult;
                //共用資料處理============
                if (enumRst == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a boxed int or this cast throws.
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
        /// Routes through the short string overload, so no status reaches the caller.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// Keeps isSuccess and msgCode by calling the full string overload.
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
        /// Sends a RequestParameter, not a record, with storSeq passed unchanged as FunctionIdCode.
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
                msgIn.ActionId = EnumActionId.Tb_SysMonitorUserLic;
                msgIn.FunctionId = EnumFunctionId.Update;
                msgIn.FunctionIdCode = storSeq;

                msgOut = Ticket.GateWayClient.GateWayClient.Services(msgIn);

                enumRst = msgOut.EnumResult;
                //共用資料處理============
                if (enumRst == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // result stays 0 unless the reply is Success and its payload unboxes to an
                    // int.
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
        /// Makes no gateway call: each row of dt, in row order, becomes one object through the
        /// constructor that takes a DataRow. An empty table returns an empty list; a null dt throws
        /// NullReferenceException at dt.Rows, which is rethrown.
        /// </summary>
        public static List<Tb_SysMonitorUserLic> GetListFromDataTable(DataTable dt)
        {
            List<Tb_SysMonitorUserLic> objList = new List<Tb_SysMonitorUserLic>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // An exception from the constructor for any row discards the rows built so far
                    // and reaches the caller.
                    objList.Add(new Tb_SysMonitorUserLic(dr));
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
