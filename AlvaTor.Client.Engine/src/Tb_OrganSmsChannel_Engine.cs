/*
 * Client-side wrappers that send each Tb_OrganSmsChannel operation to a server through
 * GateWayClient.Services and unpack the reply. Every method that calls the gateway follows one
 * path. It resets isSuccess and msgCode, builds a request MessageObject with the input as
 * BizObject, EnumActionId.Tb_OrganSmsChannel and a FunctionId (plus FunctionIdCode or paging where
 * used), calls the gateway, and then either casts the reply's BizObject on Success or copies its
 * Error_Code. The short overloads call the full ones with throwaway locals, so their callers see
 * only the return value. All members are static and build fresh messages, so no state is shared
 * between calls. GetListFromDataTable works locally and does not touch the gateway.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Ticket.Model;

using Global.Common.Model;

namespace AlvaTor.Client.Engine
{
    public class Tb_OrganSmsChannel_Engine
    {
        #region GetDataSet
        /// <summary>
        /// Drops the status outputs, so a failed request is seen here only as a null return, and
        /// the server's error code is lost.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq is passed unchanged as a string in FunctionIdCode, unlike SelectAll and
        /// SelectList, where an int picks the FunctionId itself.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet objRetV = null;
            try
            {
                // Both outputs are set first so every return path carries them; they change only
                // if the reply reports Success or an error code.
                isSuccess = false;
                msgCode = "";

                MessageObject msg1 = new MessageObject();
                MessageObject msg2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msg1.BizObject = parameter;
                msg1.ActionId = EnumActionId.Tb_OrganSmsChannel;
                msg1.FunctionId = EnumFunctionId.GetDataSet;
                msg1.FunctionIdCode = storSeq;

                //调用服务端
                msg2 = Ticket.GateWayClient.GateWayClient.Services(msg1);
                // Only Success counts; any other result, including None, takes the failure branch.
                result = msg2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // The cast throws InvalidCastException if the reply holds some other type; a
                    // null BizObject simply returns null.
                    objRetV = (DataSet)msg2.BizObject;
                }
                else
                {
                    // On failure objRetV stays null, so the caller gets null plus the server's
                    // Error_Code.
                    msgCode = msg2.Error_Code;
                }

            }
            catch (Exception eX)
            {
                // Exceptions from the gateway call or the cast reach the caller, and then no
                // return value or status is produced.
                throw eX;
            }
            return objRetV;
        }  
      
        #endregion

        #region SelectAll
        /// <summary>
        /// Uses an empty RequestParameter and storSeq 0, so this always sends SelectAll.
        /// </summary>
        public static List<Ticket.Model.Tb_OrganSmsChannel> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";

            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Same request as the four-argument overload, but the status is discarded, so a null
        /// return is the only sign of failure.
        /// </summary>
        public static List<Ticket.Model.Tb_OrganSmsChannel> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// storSeq picks SelectAll to SelectAll_9. Any value outside 0 to 9 matches no case, and
        /// FunctionId keeps whatever default MessageObject gives it.
        /// </summary>
        public static List<Ticket.Model.Tb_OrganSmsChannel> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Ticket.Model.Tb_OrganSmsChannel> objRetV = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msg1 = new MessageObject();
                MessageObject msg2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msg1.BizObject = parameter;
                msg1.ActionId = EnumActionId.Tb_OrganSmsChannel;

                // Only FunctionId varies here; FunctionIdCode is left unset, so storSeq itself is
                // not sent to the server.
                switch (storSeq)
                {

                    case 0:
                        msg1.FunctionId = EnumFunctionId.SelectAll;
                        break;

                    case 1:
                        msg1.FunctionId = EnumFunctionId.SelectAll_1;
                        break;

                    case 2:
                        msg1.FunctionId = EnumFunctionId.SelectAll_2;
                        break;

                    case 3:
                        msg1.FunctionId = EnumFunctionId.SelectAll_3;
                        break;

                    case 4:
                        msg1.FunctionId = EnumFunctionId.SelectAll_4;
                        break;

                    case 5:
                        msg1.FunctionId = EnumFunctionId.SelectAll_5;
                        break;

                    case 6:
                        msg1.FunctionId = EnumFunctionId.SelectAll_6;
                        break;

                    case 7:
                        msg1.FunctionId = EnumFunctionId.SelectAll_7;
                        break;

                    case 8:
                        msg1.FunctionId = EnumFunctionId.SelectAll_8;
                        break;

                    case 9:
                        msg1.FunctionId = EnumFunctionId.SelectAll_9;
                        break;

                }

                //调用服务端
                msg2 = Ticket.GateWayClient.GateWayClient.Services(msg1);
                result = msg2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // A reply holding any type other than this list makes the cast throw
                    // InvalidCastException.
                    objRetV = (List<Ticket.Model.Tb_OrganSmsChannel>)msg2.BizObject;
                }
                else
                {
                    msgCode = msg2.Error_Code;
                }

            }
            catch (Exception eX)
            {
                throw eX;
            }
            return objRetV;
        }
        #endregion

        #region SelectList
        /// <summary>
        /// Keeps totalCount but drops the status, so a failure shows as a null list with totalCount
        /// 0.
        /// </summary>
        public static List<Ticket.Model.Tb_OrganSmsChannel> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        public static List<Ticket.Model.Tb_OrganSmsChannel> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Ticket.Model.Tb_OrganSmsChannel> objRetV = null;
            // totalCount is set before the try so a failed reply reports 0 rather than leaving the
            // output unassigned.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msg1 = new MessageObject();
                MessageObject msg2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msg1.BizObject = parameter;
                msg1.ActionId = EnumActionId.Tb_OrganSmsChannel;
                // Page values go out exactly as given; how they map to rows is decided by the
                // server.
                msg1.PageIndex = pageIndex;
                msg1.PageSize = pageSize;

                // Same 0 to 9 mapping as SelectAll: storSeq 4 sends SelectList_4, while 10 or -1
                // match no case and leave FunctionId at its MessageObject default.
                switch (storSeq)
                {

                    case 0:
                        msg1.FunctionId = EnumFunctionId.SelectList;
                        break;

                    case 1:
                        msg1.FunctionId = EnumFunctionId.SelectList_1;
                        break;

                    case 2:
                        msg1.FunctionId = EnumFunctionId.SelectList_2;
                        break;

                    case 3:
                        msg1.FunctionId = EnumFunctionId.SelectList_3;
                        break;

                    case 4:
                        msg1.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msg1.FunctionId = EnumFunctionId.SelectList_5;
                        break;

                    case 6:
                        msg1.FunctionId = EnumFunctionId.SelectList_6;
                        break;

                    case 7:
                        msg1.FunctionId = EnumFunctionId.SelectList_7;
                        break;

                    case 8:
                        msg1.FunctionId = EnumFunctionId.SelectList_8;
                        break;

                    case 9:
                        msg1.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                //调用服务端
                msg2 = Ticket.GateWayClient.GateWayClient.Services(msg1);
                result = msg2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    objRetV = (List<Ticket.Model.Tb_OrganSmsChannel>)msg2.BizObject;

                    // totalCount comes from the reply's TotalCount field, not from the returned
                    // list's Count, and is read only on Success.
                    totalCount = msg2.TotalCount;
                }
                else
                {
                    msgCode = msg2.Error_Code;
                }

            }
            catch (Exception eX)
            {
                throw eX;
            }
            return objRetV;
        }
        #endregion

        #region GetSingleObject
        /// <summary>
        /// Returns null when the server reports failure, with the error code discarded.
        /// </summary>
        public static Ticket.Model.Tb_OrganSmsChannel GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        public static Ticket.Model.Tb_OrganSmsChannel GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Ticket.Model.Tb_OrganSmsChannel objRetV = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msg1 = new MessageObject();
                MessageObject msg2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The id travels as a boxed int in BizObject, not wrapped in a RequestParameter.
                msg1.BizObject = f_Id;
                msg1.ActionId = EnumActionId.Tb_OrganSmsChannel;
                msg1.FunctionId = EnumFunctionId.GetSingleObject;

                //调用服务端
                msg2 = Ticket.GateWayClient.GateWayClient.Services(msg1);
                result = msg2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // A null BizObject yields null even when isSuccess is true.
                    objRetV = (Ticket.Model.Tb_OrganSmsChannel)msg2.BizObject;
                }
                else
                {
                    msgCode = msg2.Error_Code;
                }

            }
            catch (Exception eX)
            {
                throw eX;
            }
            return objRetV;
        }
        #endregion

        #region Save
        /// <summary>
        /// Returns 0 on failure, which callers of this overload cannot tell apart from a server
        /// reply of 0.
        /// </summary>
        public static int Save(Ticket.Model.Tb_OrganSmsChannel obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);

        }

        public static int Save(Ticket.Model.Tb_OrganSmsChannel obj, out bool isSuccess, out string msgCode)
        {
            int objRetV = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msg1 = new MessageObject();
                MessageObject msg2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msg1.BizObject = obj;
                msg1.ActionId = EnumActionId.Tb_OrganSmsChannel;
                msg1.FunctionId = EnumFunctionId.Save;

                //调用服务端
                msg2 = Ticket.GateWayClient.GateWayClient.Services(msg1);
                result = msg2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // Unboxing needs a boxed int: a null BizObject throws NullReferenceException,
                    // and another type such as a long throws InvalidCastException.
                    objRetV = (int)msg2.BizObject;
                }
                else
                {
                    msgCode = msg2.Error_Code;
                }

            }
            catch (Exception eX)
            {
                throw eX;
            }
            return objRetV;
        }
        #endregion

        #region SaveList
        /// <summary>
        /// Only one overload exists; obj goes out untyped and the reply BizObject comes back
        /// untyped, so the caller must know what the server expects and returns for the given
        /// functionIdCode.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object objRetV = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msg1 = new MessageObject();
                MessageObject msg2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msg1.BizObject = obj;
                msg1.ActionId = EnumActionId.Tb_OrganSmsChannel;
                msg1.FunctionId = EnumFunctionId.SaveList;

                // functionIdCode travels alongside FunctionId.SaveList in the same request.
                msg1.FunctionIdCode = functionIdCode;

                //调用服务端
                msg2 = Ticket.GateWayClient.GateWayClient.Services(msg1);
                result = msg2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // No cast is applied, so type checking moves to the caller.
                    objRetV = msg2.BizObject;
                }
                else
                {
                    msgCode = msg2.Error_Code;
                }

            }
            catch (Exception eX)
            {
                throw eX;
            }
            return objRetV;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Returns 0 on failure, with the error code discarded.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int objRetV = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msg1 = new MessageObject();
                MessageObject msg2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The id is sent as a string; the int overloads convert with ToString, so
                // Delete(42) sends "42".
                msg1.BizObject = strId;
                msg1.ActionId = EnumActionId.Tb_OrganSmsChannel;
                msg1.FunctionId = EnumFunctionId.Delete;

                //调用服务端
                msg2 = Ticket.GateWayClient.GateWayClient.Services(msg1);
                result = msg2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    objRetV = (int)msg2.BizObject;
                }
                else
                {
                    msgCode = msg2.Error_Code;
                }

            }
            catch (Exception eX)
            {
                throw eX;
            }
            return objRetV;
        }

        /// <summary>
        /// Delegates to the string overload, so both id forms produce the same request.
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
        /// <summary>
        /// Drops the status; 0 is returned when the server reports failure.
        /// </summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Sends the whole RequestParameter with FunctionId.Update and storSeq in FunctionIdCode,
        /// the same shape as GetDataSet, but expects a boxed int back.
        /// </summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int objRetV = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msg1 = new MessageObject();
                MessageObject msg2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msg1.BizObject = parameter;
                msg1.ActionId = EnumActionId.Tb_OrganSmsChannel;
                msg1.FunctionId = EnumFunctionId.Update;
                msg1.FunctionIdCode = storSeq;

                //调用服务端
                msg2 = Ticket.GateWayClient.GateWayClient.Services(msg1);
                result = msg2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // Same unboxing rule as Save: the reply must hold a boxed int.
                    objRetV = (int)msg2.BizObject;
                }
                else
                {
                    msgCode = msg2.Error_Code;
                }
            }
            catch (Exception eX)
            {
                throw eX;
            }
            return objRetV;
        }
        #endregion


      

        #region GetListFromDataTable
        /// <summary>
        /// Builds one model per row, in row order, by calling the model's DataRow constructor; no
        /// gateway call is made.
        /// </summary>
        public static List<Ticket.Model.Tb_OrganSmsChannel> GetListFromDataTable(DataTable dt)
        {
            List<Ticket.Model.Tb_OrganSmsChannel> list = new List<Ticket.Model.Tb_OrganSmsChannel>();
            try
            {
                // An empty table yields an empty list; a null dt throws NullReferenceException
                // here.
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(new Ticket.Model.Tb_OrganSmsChannel(dr));
                }
            }
            catch (Exception eX)
            {
                // A row the constructor rejects ends the loop and rethrows, so no partial list is
                // returned.
                throw eX;
            }
            return list;
        }
        #endregion
    }
}
