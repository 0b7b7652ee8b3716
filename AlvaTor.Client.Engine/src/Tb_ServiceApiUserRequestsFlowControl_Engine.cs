/*
 * Static methods read and change Tb_ServiceApiUserRequestsFlowControl records over a gateway; no
 * fields are shared. Each worker overload builds a fresh MessageObject with the fixed ActionId. It
 * adds a FunctionId for the operation (picked by storSeq for SelectAll and SelectList), the
 * argument as BizObject, and either FunctionIdCode or paging fields where used. It then passes the
 * message to GateWayClient.Services. A Success reply sets isSuccess and casts the reply's
 * BizObject, while any other result keeps the default return and copies Error_Code into msgCode.
 * Exceptions are reported through ExceptionUtil.SendExptionEmail and rethrown, and the shorter
 * overloads forward with throwaway out variables.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Every public method here wraps one gateway call. It sends a Tb_ServiceApiUserRequestsFlowControl request whose FunctionId
    /// picks the server operation and whose BizObject carries the argument. The reply's BizObject
    /// is cast to the type that operation returns.
    /// </summary>
    public class Tb_ServiceApiUserRequestsFlowControl_Engine
    {
        #region --获取DataSet对象--

        /// <summary>
        /// 查询DataSet对象
        /// </summary>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            // Forwards to the four-argument overload and throws away isSuccess and msgCode, so
            // this caller sees a failed request only as a null DataSet, which a Success reply
            // carrying a null BizObject would also give.
            bool isSuccess = false; string msgCode = ""; return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 查询DataSet对象
        /// </summary>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the reply is Success, so null is the value a failed request
            // returns.
            DataSet ds = null;
            try
            {
                // The out parameters are first assigned inside the try; the catch path needs no
                // assignment because it always ends in a throw.
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgObj_Request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgObj = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult msgEnumResult = Global.Common.Model.EnumRequestResult.None;
                // The string storSeq goes into FunctionIdCode instead of choosing an enum value,
                // so every call here sends the single GetDataSet FunctionId and differs only in
                // this text and the parameter.
                msgObj_Request.BizObject = parameter;
                msgObj_Request.ActionId = Global.Common.Model.EnumActionId.Tb_ServiceApiUserRequestsFlowControl;
                msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.GetDataSet;
                msgObj_Request.FunctionIdCode = storSeq;

                // The reply replaces the placeholder MessageObject built above; only its
                // EnumResult, BizObject and Error_Code are read afterwards.
                msgObj = Ticket.GateWayClient.GateWayClient.Services(msgObj_Request);
                msgEnumResult = msgObj.EnumResult;
                if (msgEnumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Direct cast: a non-null BizObject of another type raises
                    // InvalidCastException, which the catch below reports and rethrows.
                    ds = (DataSet)msgObj.BizObject;
                }
                else
                {
                    // Any result other than Success, None included, hands the reply's Error_Code
                    // back through msgCode and leaves ds null.
                    msgCode = msgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report tag ends with storSeq, for example storSeq "3" gives
                // "Tb_ServiceApiUserRequestsFlowControl_Engine.GetDataSet_3", so reports from
                // different codes can be told apart.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsFlowControl", string.Format("Tb_ServiceApiUserRequestsFlowControl_Engine.GetDataSet_{0}", storSeq));
                throw ex;
            }
            return ds;
        }
        #endregion

        #region --获取Model对象列表--
        /// <summary>
        /// 查询实体对象列表
        /// </summary>
        public static List<Ticket.Model.Tb_ServiceApiUserRequestsFlowControl> SelectAll()
        {
            // Sends an empty RequestParameter with storSeq 0, which the switch maps to FunctionId
            // SelectAll; the out values are dropped, so a failure shows only as a null list.
            bool isSuccess = false; string msgCode = ""; Global.Common.Model.RequestParameter parameter = new Global.Common.Model.RequestParameter(); int storSeq = 0; return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Same as the parameterless form but with a caller-supplied parameter and storSeq;
        /// isSuccess and msgCode are dropped.
        /// </summary>
        public static List<Ticket.Model.Tb_ServiceApiUserRequestsFlowControl> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false; string msgCode = ""; return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 查询实体对象列表
        /// </summary>
        public static List<Ticket.Model.Tb_ServiceApiUserRequestsFlowControl> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null on failure; on Success it holds whatever list the reply carries, which may be
            // empty or null.
            List<Ticket.Model.Tb_ServiceApiUserRequestsFlowControl> resultList = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgObj_Request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgObj = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult msgEnumResult = Global.Common.Model.EnumRequestResult.None;
                msgObj_Request.BizObject = parameter;
                msgObj_Request.ActionId = Global.Common.Model.EnumActionId.Tb_ServiceApiUserRequestsFlowControl;
                // 存储过程序号
                switch (storSeq)
                {
                    // storSeq picks one of ten FunctionIds: 0 gives SelectAll and n gives
                    // SelectAll_n, for example 4 gives SelectAll_4. A value outside 0 to 9 matches
                    // no case, so FunctionId keeps the value a new MessageObject starts with and
                    // the request is still sent.
                    case 0:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_9;
                        break;
                }

                // The request goes out only after FunctionId is set, so the switch must stay ahead
                // of this call.
                msgObj = Ticket.GateWayClient.GateWayClient.Services(msgObj_Request);
                msgEnumResult = msgObj.EnumResult;
                if (msgEnumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Cast to the concrete List type; a reply holding any other collection type
                    // fails here with InvalidCastException and goes through the catch.
                    resultList = (List<Ticket.Model.Tb_ServiceApiUserRequestsFlowControl>)msgObj.BizObject;
                }
                else
                {
                    msgCode = msgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag ends with the numeric storSeq, for example storSeq 7 gives
                // "SelectAll_7".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsFlowControl", string.Format("Tb_ServiceApiUserRequestsFlowControl_Engine.SelectAll_{0}", storSeq));
                throw ex;
            }
            return resultList;
        }

        /// <summary>
        /// Paged form that drops isSuccess and msgCode but keeps totalCount; on failure it returns
        /// null with totalCount 0.
        /// </summary>
        public static List<Ticket.Model.Tb_ServiceApiUserRequestsFlowControl> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false; string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 查询实体对象列表
        /// </summary>
        public static List<Ticket.Model.Tb_ServiceApiUserRequestsFlowControl> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Ticket.Model.Tb_ServiceApiUserRequestsFlowControl> resultList = null;
            // totalCount is set before the try so it already holds 0 if the reply is not Success;
            // only a Success reply overwrites it.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgObj_Request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgObj = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult msgEnumResult = Global.Common.Model.EnumRequestResult.None;
                msgObj_Request.BizObject = parameter;
                msgObj_Request.ActionId = Global.Common.Model.EnumActionId.Tb_ServiceApiUserRequestsFlowControl;

                // Paging values ride on the request envelope, not inside BizObject, and are passed
                // through unchecked, so their base and limits are whatever the receiving side
                // applies.
                msgObj_Request.PageIndex = pageIndex;
                msgObj_Request.PageSize = pageSize;
                // 存储过程序号
                switch (storSeq)
                {
                    // Same 0 to 9 mapping as SelectAll, onto the SelectList family: 0 gives
                    // SelectList and 2 gives SelectList_2; other values send the request with
                    // FunctionId left as the new MessageObject had it.
                    case 0:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList;
                        break;
                    case 1:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_9;
                        break;
                }
                msgObj = Ticket.GateWayClient.GateWayClient.Services(msgObj_Request);
                msgEnumResult = msgObj.EnumResult;
                if (msgEnumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    resultList = (List<Ticket.Model.Tb_ServiceApiUserRequestsFlowControl>)msgObj.BizObject;
                    // The count is read from the reply envelope rather than counted from
                    // resultList, so it can exceed the list's length when the reply holds a single
                    // page.
                    totalCount = msgObj.TotalCount;
                }
                else
                {
                    msgCode = msgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag ends with storSeq, for example "SelectList_5"; pageIndex and pageSize
                // are not recorded.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsFlowControl", string.Format("Tb_ServiceApiUserRequestsFlowControl_Engine.SelectList_{0}", storSeq));
                throw ex;
            }
            return resultList;
        }

        #endregion

        #region --获取Model对象--
        public static Ticket.Model.Tb_ServiceApiUserRequestsFlowControl GetSingleObject(int f_Id)
        {
            // Forwards and drops the out values, so a null return covers both a failed request and
            // a Success reply with no object.
            bool isSuccess = false; string msgCode = ""; return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 查询单个实体对象
        /// </summary>
        public static Ticket.Model.Tb_ServiceApiUserRequestsFlowControl GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Ticket.Model.Tb_ServiceApiUserRequestsFlowControl obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgObj_Request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgObj = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult msgEnumResult = Global.Common.Model.EnumRequestResult.None;
                // The id itself, boxed as an int, is the whole BizObject; no RequestParameter is
                // built for this call.
                msgObj_Request.BizObject = f_Id;
                msgObj_Request.ActionId = Global.Common.Model.EnumActionId.Tb_ServiceApiUserRequestsFlowControl;
                msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.GetSingleObject;

                msgObj = Ticket.GateWayClient.GateWayClient.Services(msgObj_Request);
                msgEnumResult = msgObj.EnumResult;
                if (msgEnumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Null if the reply's BizObject is null; any other value must be this model
                    // type or the cast throws.
                    obj = (Ticket.Model.Tb_ServiceApiUserRequestsFlowControl)msgObj.BizObject;
                }
                else
                {
                    msgCode = msgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag shows the id in parentheses, for example f_Id 15 gives
                // "GetSingleObject(15)".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsFlowControl", string.Format("Tb_ServiceApiUserRequestsFlowControl_Engine.GetSingleObject({0})", f_Id));
                throw ex;
            }
            return obj;
        }
        #endregion

        #region --保 存--

        /// <summary>
        /// 添加或更新一个实体对象
        /// </summary>
        public static int Save(Ticket.Model.Tb_ServiceApiUserRequestsFlowControl obj)
        {
            // Returns the affected-row count, or 0 on failure; because isSuccess is dropped, a
            // successful call that changed nothing also returns 0 and looks the same.
            bool isSuccess = false; string msgCode = ""; return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 添加或更新一个实体对象
        /// </summary>
        public static int Save(Ticket.Model.Tb_ServiceApiUserRequestsFlowControl obj, out bool isSuccess, out string msgCode)
        {
            int rowsAffected = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgObj_Request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgObj = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult msgEnumResult = Global.Common.Model.EnumRequestResult.None;
                // The same Save FunctionId is sent whether the object is new or existing, so the
                // choice between adding and updating is not made on this side.
                msgObj_Request.BizObject = obj;
                msgObj_Request.ActionId = Global.Common.Model.EnumActionId.Tb_ServiceApiUserRequestsFlowControl;
                msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.Save;

                msgObj = Ticket.GateWayClient.GateWayClient.Services(msgObj_Request);
                msgEnumResult = msgObj.EnumResult;
                if (msgEnumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast: the reply's BizObject must be a boxed int; null or another
                    // type throws and is reported and rethrown.
                    rowsAffected = (int)msgObj.BizObject;
                }
                else
                {
                    msgCode = msgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report names the model's F_Id, for example "Save(15)".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsFlowControl", string.Format("Tb_ServiceApiUserRequestsFlowControl_Engine.Save({0})", obj.F_Id));
                throw ex;
            }
            return rowsAffected;
        }
        /// <summary>
        /// 批量添加或更新实体对象
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Returned as a plain object with no cast, so its type is whatever the reply carries;
            // null on failure.
            object resultInfo = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgObj_Request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgObj = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult msgEnumResult = Global.Common.Model.EnumRequestResult.None;
                // Any object is accepted as BizObject; together with the fixed SaveList
                // FunctionId, only this object and functionIdCode tell one SaveList call from
                // another.
                msgObj_Request.BizObject = obj;
                msgObj_Request.ActionId = Global.Common.Model.EnumActionId.Tb_ServiceApiUserRequestsFlowControl;
                msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.SaveList;
                msgObj_Request.FunctionIdCode = functionIdCode;

                msgObj = Ticket.GateWayClient.GateWayClient.Services(msgObj_Request);
                msgEnumResult = msgObj.EnumResult;
                if (msgEnumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // No type check is made here, so casting the result is left to the caller.
                    resultInfo = msgObj.BizObject;
                }
                else
                {
                    msgCode = msgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag records the functionIdCode that was sent, after "functionIdCode:".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_ServiceApiUserRequestsFlowControl_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw ex;
            }
            return resultInfo;
        }

        #endregion

        #region --删 除--

        /// <summary>
        /// 根据Id删除一个实体对象
        /// </summary>
        public static int Delete(string strId)
        {
            // Forwards and drops the out values; 0 means either a failed request or no row
            // removed.
            bool isSuccess = false; string msgCode = ""; return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据Id删除一个实体对象
        /// </summary>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int rowsAffected = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgObj_Request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgObj = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult msgEnumResult = Global.Common.Model.EnumRequestResult.None;
                // The id travels as a string, so both Delete(int) overloads arrive here with the
                // same request shape.
                msgObj_Request.BizObject = strId;
                msgObj_Request.ActionId = Global.Common.Model.EnumActionId.Tb_ServiceApiUserRequestsFlowControl;
                msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.Delete;

                msgObj = Ticket.GateWayClient.GateWayClient.Services(msgObj_Request);
                msgEnumResult = msgObj.EnumResult;
                if (msgEnumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast to int; a reply without a boxed int throws and is reported and
                    // rethrown.
                    rowsAffected = (int)msgObj.BizObject;
                }
                else
                {
                    msgCode = msgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag shows the id string in parentheses, for example "Delete(42)".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsFlowControl", string.Format("Tb_ServiceApiUserRequestsFlowControl_Engine.Delete({0})", strId));
                throw ex;
            }
            return rowsAffected;
        }

        /// <summary>
        /// 根据Id删除一个实体对象
        /// </summary>
        public static int Delete(int f_Id)
        {
            // Converts with ToString, for example 42 becomes "42", then uses the string overload
            // that drops the out values.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 根据Id删除一个实体对象
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion, but the out values from the string overload are passed back to the
            // caller.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion

        #region --更新被对应的对象--
        /// <summary>
        /// Forwards and drops the out values, so the int result is the only signal, with 0 on
        /// failure.
        /// </summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false; string msgCode = ""; return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Sends FunctionId Update with the parameter as BizObject and storSeq as text in
        /// FunctionIdCode, the same shape GetDataSet uses, and returns the reply's row count.
        /// </summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int rowsAffected = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgObj_Request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgObj = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult msgEnumResult = Global.Common.Model.EnumRequestResult.None;
                msgObj_Request.BizObject = parameter;
                msgObj_Request.ActionId = Global.Common.Model.EnumActionId.Tb_ServiceApiUserRequestsFlowControl;
                msgObj_Request.FunctionId = Global.Common.Model.EnumFunctionId.Update;
                msgObj_Request.FunctionIdCode = storSeq;

                msgObj = Ticket.GateWayClient.GateWayClient.Services(msgObj_Request);
                msgEnumResult = msgObj.EnumResult;
                if (msgEnumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply's BizObject must be a boxed int for this cast to succeed.
                    rowsAffected = (int)msgObj.BizObject;
                }
                else
                {
                    msgCode = msgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag ends with storSeq, for example "Update_2".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_ServiceApiUserRequestsFlowControl", string.Format("Tb_ServiceApiUserRequestsFlowControl_Engine.Update_{0}", storSeq));
                throw ex;
            }
            return rowsAffected;
        }
        #endregion

        #region --数据库获取Model对象列表--
        /// <summary>
        /// 从DataTable装载到实体对象列表
        /// </summary>
        public static List<Ticket.Model.Tb_ServiceApiUserRequestsFlowControl> GetListFromDataTable(DataTable dt)
        {
            // Created before the try, so an empty table yields an empty list, never null.
            List<Ticket.Model.Tb_ServiceApiUserRequestsFlowControl> tList = new List<Ticket.Model.Tb_ServiceApiUserRequestsFlowControl>();
            try
            {

                // Rows are turned into models in table order through the DataRow constructor, with
                // no gateway call. A null dt, or a row the constructor cannot read, throws, and
                // the exception is reported and rethrown, so no partial list is returned.
                foreach (DataRow dr in dt.Rows)
                {
                    tList.Add(new Ticket.Model.Tb_ServiceApiUserRequestsFlowControl(dr));
                }
            }
            catch (Exception ex)
            {
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_Order", "Tb_ServiceApiUserRequestsFlowControl_Engine.GetListFromDataTable()");
                throw ex;
            }
            // Each item is a fresh model object, one for each row of dt.
            return tList;
        }

        #endregion
    }
}
