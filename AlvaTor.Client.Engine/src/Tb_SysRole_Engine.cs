/*
 * Provides client-side calls for Tb_SysRole records. Each call packs its input into a
 * MessageObject tagged with ActionId Tb_SysRole and a FunctionId, passes it to
 * Ticket.GateWayClient.GateWayClient.Services, and reads the returned MessageObject. A reply whose
 * EnumResult is Success has its BizObject cast to the result type. Any other result leaves the
 * return value null or 0 and copies Error_Code into msgCode. Overloads without out parameters
 * forward to the full ones, and the integer Delete overloads forward to the string one. The class
 * holds no fields, so calls are independent and can come in any order.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Ticket.Model;
using Global.Common.Model;
using System.Collections.Generic;

namespace AlvaTor.Client.Engine
{
    /// <summary> 
    /// Tb_SysRole_Engine

    /// </summary>
    public class Tb_SysRole_Engine
    {
        #region 公共方法 根据传入值返回数据集  

        /// <summary>
        /// Status-free overload. A null DataSet is the only sign of failure, and it can also come
        /// from a Success reply carrying null.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Sends the RequestParameter as the body, with storSeq unchanged as FunctionIdCode and
        /// FunctionId set to GetDataSet. A DataSet comes back only when EnumResult is Success.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet resultProduct = null;
            try
            {
                // These defaults are what the caller sees when the gateway answers with anything
                // other than Success.
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                msg_Obj.BizObject = parameter;
                msg_Obj.ActionId = EnumActionId.Tb_SysRole;
                msg_Obj.FunctionId = EnumFunctionId.GetDataSet;
                msg_Obj.FunctionIdCode = storSeq;

                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // InvalidCastException if the body is not a DataSet; the catch passes it on.
                    resultProduct = (DataSet)resultMsg_Obj.BizObject;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are not turned into a false isSuccess; they always reach the caller.
                throw ex;
            }
            return resultProduct;
        }
        #endregion

        #region 公共方法 返回数据记录  

        /// <summary>
        /// Uses an empty RequestParameter and storSeq 0, which selects SelectAll.
        /// </summary>
        public static List<Tb_SysRole> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            // The discarded out values leave null as the only failure signal for callers of this
            // overload.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Error details are discarded; use the out overload to see Error_Code.
        /// </summary>
        public static List<Tb_SysRole> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Chooses the select variant from storSeq and returns the list the gateway sends back, or
        /// null when EnumResult is not Success.
        /// </summary>
        public static List<Tb_SysRole> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysRole> resultData = null;
            try
            {
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                msg_Obj.BizObject = parameter;
                msg_Obj.ActionId = EnumActionId.Tb_SysRole;
                // storSeq 0 maps to SelectAll, and 1 to 9 map to SelectAll_1 to SelectAll_9, so 5
                // gives SelectAll_5. With no default case, any other number sends whatever
                // FunctionId a fresh MessageObject holds.
                switch (storSeq)
                {
                    case 0:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msg_Obj.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast fails with InvalidCastException unless the body is a
                    // List<Tb_SysRole>.
                    resultData = (List<Tb_SysRole>)resultMsg_Obj.BizObject;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return resultData;
        }
        #endregion

        #region 公共方法 分页返回数据记录  

        /// <summary>
        /// Keeps totalCount but drops isSuccess and msgCode. On failure the list is null and
        /// totalCount is 0.
        /// </summary>
        public static List<Tb_SysRole> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Paged version: PageIndex and PageSize are copied to the message unchanged, and storSeq
        /// selects SelectList or SelectList_1 through SelectList_9.
        /// </summary>
        public static List<Tb_SysRole> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysRole> resultData = null;
            // Set outside the try so the out value is assigned on every return path. It stays 0
            // unless the reply is Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                msg_Obj.BizObject = parameter;
                msg_Obj.ActionId = EnumActionId.Tb_SysRole;
                msg_Obj.PageIndex = pageIndex;
                msg_Obj.PageSize = pageSize;
                // Example: storSeq 2 yields SelectList_2. A storSeq above 9 or below 0 falls
                // through without setting FunctionId.
                switch (storSeq)
                {
                    case 0:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msg_Obj.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    resultData = (List<Tb_SysRole>)resultMsg_Obj.BizObject;
                    // Read from the reply's TotalCount field, not from the count of the returned
                    // list.
                    totalCount = resultMsg_Obj.TotalCount;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return resultData;
        }
        #endregion

        #region 公共方法 根据参数获取数据记录  

        /// <summary>
        /// Status dropped; a null result may mean failure or a Success reply with an empty body.
        /// </summary>
        public static Tb_SysRole GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        public static Tb_SysRole GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SysRole resultData = null;
            try
            {
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // Only the integer id is sent, boxed into BizObject.
                msg_Obj.BizObject = f_Id;
                msg_Obj.ActionId = EnumActionId.Tb_SysRole;
                msg_Obj.FunctionId = EnumFunctionId.GetSingleObject;
                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Requires a Tb_SysRole in the body, or an InvalidCastException is rethrown.
                    resultData = (Tb_SysRole)resultMsg_Obj.BizObject;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return resultData;
        }
        #endregion

        #region 公共方法 插入数据  

        public static int Save(Tb_SysRole obj)
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Sends the Tb_SysRole entity and unboxes the reply's BizObject as int on Success. It
        /// returns 0 otherwise.
        /// </summary>
        public static int Save(Tb_SysRole obj, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                msg_Obj.BizObject = obj;
                msg_Obj.ActionId = EnumActionId.Tb_SysRole;
                msg_Obj.FunctionId = EnumFunctionId.Save;
                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs an exact boxed int. A null or another numeric type throws
                    // here and is rethrown.
                    result = (int)resultMsg_Obj.BizObject;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        #endregion

        #region 公共方法 插入集合数据  

        /// <summary>
        /// Takes and returns object, adding functionIdCode as FunctionIdCode with FunctionId
        /// SaveList. The reply body is returned uncast, so checking its type is left to the caller.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                msg_Obj.BizObject = obj;
                msg_Obj.ActionId = EnumActionId.Tb_SysRole;
                msg_Obj.FunctionId = EnumFunctionId.SaveList;
                msg_Obj.FunctionIdCode = functionIdCode;
                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = resultMsg_Obj.BizObject;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        #endregion

        #region 公共方法 根据id删除数据  

        /// <summary>
        /// Every Delete overload ends in the string overload below. This one drops the status.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            return Delete(strId, out isSuccess, out msgCode);
        }

        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // The id string is the whole request body, for example "7" when called from
                // Delete(7).
                msg_Obj.BizObject = strId;
                msg_Obj.ActionId = EnumActionId.Tb_SysRole;
                msg_Obj.FunctionId = EnumFunctionId.Delete;
                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (int)resultMsg_Obj.BizObject;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 7.ToString() gives "7", so deleting by number and by text sends the same body.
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

        #region 公共方法 更新数据  

        /// <summary>
        /// Status-free form; it returns 0 when the update fails.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = string.Empty;
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// The string storSeq goes to FunctionIdCode, as in GetDataSet, while FunctionId is fixed
        /// to Update. The reply body is unboxed as int.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = string.Empty;
                MessageObject msg_Obj = new MessageObject();
                MessageObject resultMsg_Obj = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                msg_Obj.BizObject = parameter;
                msg_Obj.ActionId = EnumActionId.Tb_SysRole;
                msg_Obj.FunctionId = EnumFunctionId.Update;
                msg_Obj.FunctionIdCode = storSeq;
                resultMsg_Obj = Ticket.GateWayClient.GateWayClient.Services(msg_Obj);
                requestResult = resultMsg_Obj.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (int)resultMsg_Obj.BizObject;
                }
                else
                {
                    msgCode = resultMsg_Obj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion

        #region 公共方法 实体类转换列表 

        /// <summary>

        /// 从表中获取列表  

        /// </summary>

        public static List<Tb_SysRole> GetListFromDataTable(DataTable dt)
        {
            // An empty table gives an empty list, never null.
            List<Tb_SysRole> resultData = new List<Tb_SysRole>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // An exception from the Tb_SysRole(DataRow) constructor, or a null dt at the
                    // foreach, ends the conversion and is rethrown. The partly filled list is not
                    // returned.
                    resultData.Add(new Tb_SysRole(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return resultData;
        }
        #endregion
    }
}
