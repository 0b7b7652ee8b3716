/*
 * Wraps every data operation on Tb_SysUserOtherLoginCredentials in a request/reply exchange with
 * the server via GateWayClient.Services. Each gateway method fills a fresh MessageObject with the
 * input as BizObject, EnumActionId.Tb_SysUserOtherLoginCredentials and a FunctionId chosen by the
 * method. SelectAll and SelectList map an int storSeq onto numbered variants, while GetDataSet,
 * Update and SaveList send a string code in FunctionIdCode instead. On Success the reply's
 * BizObject is cast into the return type and isSuccess is set; any other result leaves the default
 * return value and copies Error_Code into msgCode. Overloads without outputs forward throwaway
 * locals, and the class holds no fields, so calls are independent and need no order.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Ticket.Model;

using Global.Common.Model;

namespace AlvaTor.Client.Engine
{
    public class Tb_SysUserOtherLoginCredentials_Engine
    {
        #region GetDataSet
        /// <summary>
        /// Without the outputs, a failed request shows only as a null return.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// The string storSeq is not parsed or checked; it goes to the server as FunctionIdCode,
        /// while FunctionId is fixed to GetDataSet.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet objRetV = null;
            try
            {
                // Reset before any work, so a failure reply leaves isSuccess false and msgCode
                // empty until Error_Code is copied in.
                isSuccess = false;
                msgCode = "";

                MessageObject msg1 = new MessageObject();
                MessageObject msg2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msg1.BizObject = parameter;
                msg1.ActionId = EnumActionId.Tb_SysUserOtherLoginCredentials;
                msg1.FunctionId = EnumFunctionId.GetDataSet;
                msg1.FunctionIdCode = storSeq;

                //调用服务端
                msg2 = Ticket.GateWayClient.GateWayClient.Services(msg1);
                // Any EnumResult other than Success, None included, is treated as failure.
                result = msg2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // Throws InvalidCastException when the reply carries a non-DataSet object;
                    // null passes through as null.
                    objRetV = (DataSet)msg2.BizObject;
                }
                else
                {
                    msgCode = msg2.Error_Code;
                }

            }
            catch (Exception eX)
            {
                // Gateway or cast exceptions propagate, and callers get no status values in that
                // case.
                throw eX;
            }
            return objRetV;
        }  
      
        #endregion

        #region SelectAll
        /// <summary>
        /// Always sends SelectAll with an empty RequestParameter.
        /// </summary>
        public static List<Ticket.Model.Tb_SysUserOtherLoginCredentials> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";

            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Forwards to the full overload and discards the status, so a failure and a successful
        /// null reply look alike.
        /// </summary>
        public static List<Ticket.Model.Tb_SysUserOtherLoginCredentials> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// storSeq 0 sends SelectAll and 1 to 9 send SelectAll_1 to SelectAll_9; any other value
        /// matches no case, so FunctionId keeps the MessageObject default and the request still
        /// goes out.
        /// </summary>
        public static List<Ticket.Model.Tb_SysUserOtherLoginCredentials> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Ticket.Model.Tb_SysUserOtherLoginCredentials> objRetV = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msg1 = new MessageObject();
                MessageObject msg2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msg1.BizObject = parameter;
                msg1.ActionId = EnumActionId.Tb_SysUserOtherLoginCredentials;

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

                    // The reply must hold exactly this list type, or the cast throws.
                    objRetV = (List<Ticket.Model.Tb_SysUserOtherLoginCredentials>)msg2.BizObject;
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
        /// Returns totalCount but no status; on failure the list is null and totalCount is 0.
        /// </summary>
        public static List<Ticket.Model.Tb_SysUserOtherLoginCredentials> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Paging values are passed to the server without checks. storSeq 0 to 9 selects
        /// SelectList to SelectList_9.
        /// </summary>
        public static List<Ticket.Model.Tb_SysUserOtherLoginCredentials> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Ticket.Model.Tb_SysUserOtherLoginCredentials> objRetV = null;
            // Set before the try so the output has a value even when the reply is not Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msg1 = new MessageObject();
                MessageObject msg2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msg1.BizObject = parameter;
                msg1.ActionId = EnumActionId.Tb_SysUserOtherLoginCredentials;
                msg1.PageIndex = pageIndex;
                msg1.PageSize = pageSize;

                // Example: storSeq 2 sends SelectList_2, while 10 hits no case and FunctionId
                // stays at its default.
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

                    objRetV = (List<Ticket.Model.Tb_SysUserOtherLoginCredentials>)msg2.BizObject;

                    // Read from the reply's TotalCount, only on Success; it is not recomputed from
                    // the list.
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
        /// On failure this returns null and the error code is lost.
        /// </summary>
        public static Ticket.Model.Tb_SysUserOtherLoginCredentials GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        public static Ticket.Model.Tb_SysUserOtherLoginCredentials GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Ticket.Model.Tb_SysUserOtherLoginCredentials objRetV = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msg1 = new MessageObject();
                MessageObject msg2 = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The int id itself is the BizObject, boxed, with no RequestParameter around it.
                msg1.BizObject = f_Id;
                msg1.ActionId = EnumActionId.Tb_SysUserOtherLoginCredentials;
                msg1.FunctionId = EnumFunctionId.GetSingleObject;

                //调用服务端
                msg2 = Ticket.GateWayClient.GateWayClient.Services(msg1);
                result = msg2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // A successful reply with a null BizObject returns null with isSuccess true.
                    objRetV = (Ticket.Model.Tb_SysUserOtherLoginCredentials)msg2.BizObject;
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
        /// Callers of this overload see 0 on failure, the same value objRetV starts with.
        /// </summary>
        public static int Save(Ticket.Model.Tb_SysUserOtherLoginCredentials obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);

        }

        public static int Save(Ticket.Model.Tb_SysUserOtherLoginCredentials obj, out bool isSuccess, out string msgCode)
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
                msg1.ActionId = EnumActionId.Tb_SysUserOtherLoginCredentials;
                msg1.FunctionId = EnumFunctionId.Save;

                //调用服务端
                msg2 = Ticket.GateWayClient.GateWayClient.Services(msg1);
                result = msg2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // Requires a boxed int in the reply; unboxing null throws
                    // NullReferenceException, and any other type throws InvalidCastException.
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
        /// The sole SaveList form: input and output are untyped objects, and functionIdCode is sent
        /// in FunctionIdCode next to FunctionId.SaveList.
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
                msg1.ActionId = EnumActionId.Tb_SysUserOtherLoginCredentials;
                msg1.FunctionId = EnumFunctionId.SaveList;

                msg1.FunctionIdCode = functionIdCode;

                //调用服务端
                msg2 = Ticket.GateWayClient.GateWayClient.Services(msg1);
                result = msg2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // Passed back uncast, so type checks fall to the caller.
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
        /// Status is dropped, and 0 comes back on failure.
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
                // The id goes out as a string, so Delete(7) and Delete("7") build the same
                // request.
                msg1.BizObject = strId;
                msg1.ActionId = EnumActionId.Tb_SysUserOtherLoginCredentials;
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
        /// Converts with ToString and forwards, so int and string ids share one path.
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
        /// Drops the status and returns 0 on failure.
        /// </summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Same request shape as GetDataSet, with the RequestParameter in BizObject and the storSeq
        /// string in FunctionIdCode, but with FunctionId.Update and an int result.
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
                msg1.ActionId = EnumActionId.Tb_SysUserOtherLoginCredentials;
                msg1.FunctionId = EnumFunctionId.Update;
                msg1.FunctionIdCode = storSeq;

                //调用服务端
                msg2 = Ticket.GateWayClient.GateWayClient.Services(msg1);
                result = msg2.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;

                    // The reply's BizObject must be a boxed int for this unboxing to succeed.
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
        /// Maps each DataRow, in order, to a model through its DataRow constructor; no server call
        /// is made.
        /// </summary>
        public static List<Ticket.Model.Tb_SysUserOtherLoginCredentials> GetListFromDataTable(DataTable dt)
        {
            List<Ticket.Model.Tb_SysUserOtherLoginCredentials> list = new List<Ticket.Model.Tb_SysUserOtherLoginCredentials>();
            try
            {
                // An empty table gives an empty list, and a null dt throws NullReferenceException
                // when Rows is read.
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(new Ticket.Model.Tb_SysUserOtherLoginCredentials(dr));
                }
            }
            catch (Exception eX)
            {
                // An exception from any row's constructor is rethrown, so the caller never
                // receives a partial list.
                throw eX;
            }
            return list;
        }
        #endregion
    }
}
