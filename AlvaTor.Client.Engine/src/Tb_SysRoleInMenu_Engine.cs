/*
 * Client-side access to Tb_SysRoleInMenu records through the gateway. It offers a DataSet query,
 * ten numbered SelectAll and SelectList variants, lookup by id, save, bulk save, delete and
 * update, plus a local DataTable-to-list conversion. Each short overload fills in throwaway
 * isSuccess and msgCode values and forwards to its full overload, so only the full overloads let a
 * caller tell a non-success reply, which gives null or 0 with Error_Code in msgCode, from an empty
 * result. Every catch block rethrows with no reporting step, so exceptions reach the caller
 * directly.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Global.Common.Model;
using Ticket.Model;
using Ticket.GateWayClient;



namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Static client for role-to-menu permission records; every call builds a MessageObject tagged
    /// Tb_SysRoleInMenu, sends it through GateWayClient.Services and unpacks BizObject only when
    /// EnumResult is success.
    /// </summary>
    public class Tb_SysRoleInMenu_Engine
    {
        #region GetDataSet

        /// <summary>
        /// Throws away the flags, so a non-success reply and a Success reply with a null BizObject
        /// both return null.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq is sent as FunctionIdCode, so it selects which server-side query GetDataSet
        /// runs; it is passed through unchecked.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet ds = null; ;
            try
            {
                // The out parameters are assigned at the start of try so they are defined on every
                // normal return.
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_SysRoleInMenu;
                request.FunctionId = EnumFunctionId.GetDataSet;
                request.FunctionIdCode = storSeq;

                // The reply returned here decides both the out values and the return value.
                response = GateWayClient.Services(request);

                requestResult = response.EnumResult;
                // Only Success unpacks BizObject; any other EnumResult keeps ds null and passes
                // Error_Code back in msgCode.
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Direct cast: a BizObject of another type throws InvalidCastException, which
                    // the catch passes on.
                    ds = (DataSet)response.BizObject;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Passes the exception on to the caller; nothing is logged or wrapped here.
                throw ex;
            }
            return ds;
        }
        #endregion

        #region Select

        /// <summary>
        /// Variant 0 with a freshly constructed RequestParameter, so the gateway receives
        /// FunctionId SelectAll.
        /// </summary>
        public static List<Tb_SysRoleInMenu> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";

            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);

        }

        /// <summary>
        /// Drops isSuccess and msgCode, so a null result may mean a failed request or a Success
        /// reply with no list.
        /// </summary>
        public static List<Tb_SysRoleInMenu> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);

        }

        /// <summary>
        /// storSeq chooses one of ten fixed query variants, SelectAll to SelectAll_9, on the gateway
        /// side.
        /// </summary>
        public static List<Tb_SysRoleInMenu> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysRoleInMenu> objList = null; ;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_SysRoleInMenu;

                // There is no default case, so a storSeq such as 10 or -1 sets no FunctionId and
                // the request keeps the value a new MessageObject starts with.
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
                    // A Success reply with a null BizObject yields null here, not an empty list.
                    objList = (List<Tb_SysRoleInMenu>)response.BizObject;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objList;

        }
        /// <summary>
        /// Drops isSuccess and msgCode but keeps totalCount, which stays 0 when the reply is not
        /// Success.
        /// </summary>
        public static List<Tb_SysRoleInMenu> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);

        }

        /// <summary>
        /// Paged form of the lookup: storSeq maps 0 to SelectList and 1 to 9 to SelectList_1 to
        /// SelectList_9, so 3 sends SelectList_3; pageIndex and pageSize are forwarded unchecked.
        /// </summary>
        public static List<Tb_SysRoleInMenu> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysRoleInMenu> objList = null; ;
            // Set before try so totalCount has a value on every path, including a non-success
            // reply.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_SysRoleInMenu;
                request.PageIndex = pageIndex;
                request.PageSize = pageSize;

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
                    objList = (List<Tb_SysRoleInMenu>)response.BizObject;
                    // The total comes from the reply's TotalCount, not objList.Count, so it is the
                    // gateway's figure rather than the size of this page.
                    totalCount = response.TotalCount;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objList;

        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Tb_SysRoleInMenu GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Sends the bare int id as BizObject; a Success reply whose BizObject is null returns
        /// null.
        /// </summary>
        public static Tb_SysRoleInMenu GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SysRoleInMenu obj = null; ;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                request.BizObject = f_Id;
                request.ActionId = EnumActionId.Tb_SysRoleInMenu;
                request.FunctionId = EnumFunctionId.GetSingleObject;

                response = GateWayClient.Services(request);

                requestResult = response.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    obj = (Tb_SysRoleInMenu)response.BizObject;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj;
        }
        #endregion


        #region Save

        public static int Save(Tb_SysRoleInMenu obj)
        {
            bool isSuccess = false;
            string msgCode = "";

            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Returns the int from BizObject on Success and 0 otherwise, so isSuccess is the only way
        /// to tell a failed save from a reply of 0.
        /// </summary>
        public static int Save(Tb_SysRoleInMenu obj, out bool isSuccess, out string msgCode)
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
                request.ActionId = EnumActionId.Tb_SysRoleInMenu;
                request.FunctionId = EnumFunctionId.Save;

                response = GateWayClient.Services(request);

                requestResult = response.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs a boxed int in BizObject; any other type throws
                    // InvalidCastException.
                    rows = (int)response.BizObject;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rows;
        }
        /// <summary>
        /// Untyped bulk form: obj is sent as given, functionIdCode picks the server-side handling,
        /// and the result comes back uncast.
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
                request.ActionId = EnumActionId.Tb_SysRoleInMenu;
                request.FunctionId = EnumFunctionId.SaveList;
                request.FunctionIdCode = functionIdCode;

                response = GateWayClient.Services(request);

                requestResult = response.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Left as object, so the caller must cast it to whatever type the chosen
                    // functionIdCode returns.
                    rows = response.BizObject;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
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
        /// strId goes out as text without parsing or checking, so its format is up to the gateway.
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
                request.ActionId = EnumActionId.Tb_SysRoleInMenu;
                request.FunctionId = EnumFunctionId.Delete;

                response = GateWayClient.Services(request);

                requestResult = response.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same int unboxing as Save; a 0 return is ambiguous without isSuccess.
                    rows = (int)response.BizObject;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rows;
        }
        /// <summary>
        /// Both int overloads turn the id into its decimal string, e.g. 7 becomes "7", and reuse
        /// the string path, so both forms send the same payload.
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
        /// storSeq is sent as FunctionIdCode with FunctionId Update, choosing which update runs on
        /// the gateway with parameter as input.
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
                request.ActionId = EnumActionId.Tb_SysRoleInMenu;
                request.FunctionId = EnumFunctionId.Update;
                request.FunctionIdCode = storSeq;

                response = GateWayClient.Services(request);

                requestResult = response.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxes the reply as int; 0 is returned both for a non-success reply and for
                    // a reply of 0.
                    rows = (int)response.BizObject;
                }

                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rows;
        }
        #endregion

        /// <summary>
        /// Builds one entity per DataRow, in row order, through the DataRow constructor; an empty
        /// table gives an empty list, not null.
        /// </summary>
        public static List<Tb_SysRoleInMenu> GetListFromDataTable(System.Data.DataTable dt)
        {
            List<Tb_SysRoleInMenu> objList = new List<Tb_SysRoleInMenu>();
            try
            {
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    objList.Add(new Tb_SysRoleInMenu(dr));
                }
            }
            catch (Exception ex)
            {
                // A null dt or a failing row constructor ends here, and the exception reaches the
                // caller with no partial list returned.
                throw ex;
            }
            return objList;
        }
    }

}
