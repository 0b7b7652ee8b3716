/*
 * Sends read, save, update and delete requests for Tb_SysTerminal records through the gateway
 * client and turns the replies into typed results. Each request method builds a new MessageObject
 * with a payload in BizObject, EnumActionId.Tb_SysTerminal, and a FunctionId, adding
 * FunctionIdCode or paging values where the operation needs them. It passes the message to
 * GateWayClient.Services and reads EnumResult. A Success reply has its BizObject cast to the
 * return type; any other result copies Error_Code into msgCode and yields null or 0. Overloads
 * without status outputs forward to the full ones, and GetListFromDataTable maps DataRows to
 * objects without any request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Global.Common.Model;

using Ticket.GateWayClient;
using Ticket.Model;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// A static-only class with no fields, so calls share nothing and need no particular order;
    /// each request method makes at most one gateway call.
    /// </summary>
    public class Tb_SysTerminal_Engine
    {
        #region Tb_SysTerminal DataSet
        /// <summary>
        /// Tb_SysTerminal GetDataSet
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // Placeholders for the full overload's outputs. Once discarded, a null result cannot
            // tell a failed request from an empty Success reply.
            bool isSuccess = false;
            string msgCode = "";

            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Tb_SysTerminal GetDataSet
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Left null for every non-Success reply.
            DataSet ds = null;
            try
            {
                // The outputs start as failure values. Success sets only isSuccess and failure
                // sets only msgCode.
                isSuccess = false;
                msgCode = "";

                MessageObject messageObj = new MessageObject();
                MessageObject resObj = new MessageObject();
                EnumRequestResult eRes = EnumRequestResult.None;

                //组织请求数据
                messageObj.BizObject = parameter;
                //ActionId对应在服务器端的某个程序集
                messageObj.ActionId = EnumActionId.Tb_SysTerminal;
                //FunctionId,在该程序集中能定位到指定的类的方法
                messageObj.FunctionId = EnumFunctionId.GetDataSet;
                //FunctionIdCode作为存储过程的名称来使用
                messageObj.FunctionIdCode = storSeq;

                //发送数据
                resObj = Ticket.GateWayClient.GateWayClient.Services(messageObj);

                //发送成功则返回处理结果
                eRes = resObj.EnumResult;
                // Only EnumRequestResult.Success is accepted; None or any other value falls to the
                // error branch.
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // If a Success reply carries something other than a DataSet, this cast throws
                    // and the exception reaches the caller. A null BizObject returns null with
                    // isSuccess true.
                    ds = (DataSet)resObj.BizObject;
                }
                else
                {
                    // The server's code is copied as received; isSuccess remains false, and that
                    // flag is the reliable failure signal.
                    msgCode = resObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                // Exceptions from send or cast go to the caller instead of being reported through
                // isSuccess.
                throw e;
            }
            return ds;
        }
        #endregion

        #region Tb_SysTerminal List
        /// <summary>
        /// Tb_SysTerminal SelectAll
        /// </summary>
        /// <returns></returns>
        public static List<Tb_SysTerminal> SelectAll()
        {
            // An empty RequestParameter with storSeq 0 selects the base SelectAll function. This
            // overload offers no way to pick another variant or supply values.
            bool isSuccess = false;
            string msgCode = "";

            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Tb_SysTerminal SelectAll
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static List<Tb_SysTerminal> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Forwards the caller's parameter and index but drops the status, so failure looks the
            // same as a null result.
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Tb_SysTerminal SelectAll
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static List<Tb_SysTerminal> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Remains null unless Success; otherwise it is the reply's own list after the cast.
            List<Tb_SysTerminal> listObj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObj = new MessageObject();
                MessageObject resObj = new MessageObject();
                EnumRequestResult eRes = EnumRequestResult.None;

                //组织请求数据
                messageObj.BizObject = parameter;
                //ActionId对应在服务器端的某个程序集
                messageObj.ActionId = EnumActionId.Tb_SysTerminal;
                //FunctionId,在该程序集中能定位到指定的类的方法
                switch (storSeq)
                {
                    // storSeq 0 to 9 selects the matching SelectAll variant, for example 7 maps to
                    // SelectAll_7. Other values match no case.
                    case 0:
                        messageObj.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        messageObj.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                    default:
                        break;
                }

                //发送数据
                resObj = Ticket.GateWayClient.GateWayClient.Services(messageObj);

                //发送成功则返回处理结果
                eRes = resObj.EnumResult;
                // Anything but Success keeps listObj null and records the error code.
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Requires BizObject to be a List<Tb_SysTerminal>. Another type throws, while
                    // null passes and returns null alongside isSuccess true.
                    listObj = (List<Tb_SysTerminal>)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                // Cast or transport failures are rethrown, not folded into the flag.
                throw e;
            }
            return listObj;
        }

        /// <summary>
        /// Tb_SysTerminal SelectList
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public static List<Tb_SysTerminal> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // The status is dropped, but totalCount still comes back through its out parameter, as
            // 0 after a failure.
            bool isSuccess = false;
            string msgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Tb_SysTerminal SelectList
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <param name="totalCount"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static List<Tb_SysTerminal> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success.
            List<Tb_SysTerminal> listObj = null;
            // Given its value before the try so it is assigned on every path; it is only
            // overwritten on Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObj = new MessageObject();
                MessageObject resObj = new MessageObject();
                EnumRequestResult eRes = EnumRequestResult.None;

                //组织请求数据
                messageObj.BizObject = parameter;
                //ActionId对应在服务器端的某个程序集
                messageObj.ActionId = EnumActionId.Tb_SysTerminal;
                // Copied straight from the caller without validation, so any int, including 0 or a
                // negative value, is sent as is.
                messageObj.PageIndex = pageIndex;
                messageObj.PageSize = pageSize;
                //FunctionId,在该程序集中能定位到指定的类的方法
                switch (storSeq)
                {
                    // Same 0 to 9 mapping, onto SelectList variants. For example, 5 maps to
                    // SelectList_5.
                    case 0:
                        messageObj.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        messageObj.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        messageObj.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        messageObj.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        messageObj.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        messageObj.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        messageObj.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        messageObj.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        messageObj.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        messageObj.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                    default:
                        break;
                }

                //发送数据
                resObj = Ticket.GateWayClient.GateWayClient.Services(messageObj);

                //发送成功则返回处理结果
                eRes = resObj.EnumResult;
                // On any other result the caller gets a null list and a totalCount of 0.
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same cast rule as SelectAll: the wrong list type throws, and null gives null
                    // with isSuccess true.
                    listObj = (List<Tb_SysTerminal>)resObj.BizObject;
                    // The reply carries the count separately from the page, so the list may hold,
                    // for example, 20 items while totalCount reports 145.
                    totalCount = resObj.TotalCount;
                }
                else
                {
                    msgCode = resObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                // Rethrown with totalCount already 0.
                throw e;
            }
            return listObj;
        }
        #endregion

        #region Tb_SysTerminal GetSingleObject
        /// <summary>
        /// 根据主键，获取单个Tb_SysTerminal对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static Tb_SysTerminal GetSingleObject(int f_Id)
        {
            // Status is thrown away, so null covers both failure and a Success reply without an
            // object.
            bool isSuccess = false;
            string msgCode = "";

            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据主键，获取单个Tb_SysTerminal对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static Tb_SysTerminal GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Null unless a Success reply carries an object.
            Tb_SysTerminal obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObj = new MessageObject();
                MessageObject resObj = new MessageObject();
                EnumRequestResult eRes = EnumRequestResult.None;

                //组织请求数据
                messageObj.BizObject = f_Id;
                // The integer key is boxed into BizObject and no FunctionIdCode is set, so
                // FunctionId alone picks the lookup.
                messageObj.ActionId = EnumActionId.Tb_SysTerminal;
                messageObj.FunctionId = EnumFunctionId.GetSingleObject;

                //发送数据
                resObj = Ticket.GateWayClient.GateWayClient.Services(messageObj);

                //发送成功则返回处理结果
                eRes = resObj.EnumResult;
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // obj is initialised to null, so Tb_SysTerminal is a reference type and a null
                    // BizObject casts to null. An object of another type throws
                    // InvalidCastException.
                    obj = (Tb_SysTerminal)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                // Errors go to the caller unchanged.
                throw e;
            }
            return obj;
        }
        #endregion

        #region Tb_SysTerminal Save

        /// <summary>
        /// 保存Tb_SysTerminal对象
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int Save(Tb_SysTerminal obj)
        {
            // A 0 result is ambiguous here: failed request or a server result of 0.
            bool isSuccess = false;
            string msgCode = "";

            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存Tb_SysTerminal对象
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Save(Tb_SysTerminal obj, out bool isSuccess, out string msgCode)
        {
            // Returned as 0 for any non-Success reply.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObj = new MessageObject();
                MessageObject resObj = new MessageObject();
                EnumRequestResult eRes = EnumRequestResult.None;

                //组织请求数据
                messageObj.BizObject = obj;
                messageObj.ActionId = EnumActionId.Tb_SysTerminal;
                // Save sends the whole object with no FunctionIdCode, so ActionId and FunctionId
                // alone name the operation.
                messageObj.FunctionId = EnumFunctionId.Save;

                //发送数据
                resObj = Ticket.GateWayClient.GateWayClient.Services(messageObj);

                //发送成功则返回处理结果
                eRes = resObj.EnumResult;
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing accepts only a boxed int; null or a boxed long, for instance,
                    // throws, and the exception propagates.
                    result = (int)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                // Includes unboxing failures on an otherwise successful reply.
                throw e;
            }
            return result;
        }
        #endregion

        #region

        /// <param name="obj"></param>
        /// <param name="functionIdCode"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // The raw reply object, null on failure; the caller casts it according to the
            // functionIdCode it sent.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObj = new MessageObject();
                MessageObject resObj = new MessageObject();
                EnumRequestResult eRes = EnumRequestResult.None;

                //组织请求数据
                messageObj.BizObject = obj;
                // The payload is whatever object the caller passed; its expected shape depends on
                // functionIdCode.
                messageObj.ActionId = EnumActionId.Tb_SysTerminal;
                messageObj.FunctionId = EnumFunctionId.SaveList;
                messageObj.FunctionIdCode = functionIdCode;

                //发送数据
                resObj = Ticket.GateWayClient.GateWayClient.Services(messageObj);

                //发送成功则返回处理结果
                eRes = resObj.EnumResult;
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // No cast is made, so a Success reply cannot throw here; null is returned as
                    // null with isSuccess true.
                    result = resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }
        #endregion

        #region Tb_SysTerminal Delete
        /// <summary>
        /// 根据主键ID，删除Tb_SysTerminal对象
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static int Delete(string strId)
        {
            // Returns 0 on failure as well as for a server result of 0, since the status is not
            // kept.
            bool isSuccess = false;
            string msgCode = "";

            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据主键ID，删除Tb_SysTerminal对象
        /// </summary>
        /// <param name="strId"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObj = new MessageObject();
                MessageObject resObj = new MessageObject();
                EnumRequestResult eRes = EnumRequestResult.None;

                //组织请求数据
                messageObj.BizObject = strId;
                // The key goes as a string, so the int overloads below convert it before calling
                // in.
                messageObj.ActionId = EnumActionId.Tb_SysTerminal;
                messageObj.FunctionId = EnumFunctionId.Delete;

                //发送数据
                resObj = Ticket.GateWayClient.GateWayClient.Services(messageObj);

                //发送成功则返回处理结果
                eRes = resObj.EnumResult;
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Expects a boxed int; anything else, including null, throws on unboxing.
                    result = (int)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }
        /// <summary>
        /// 根据主键ID，删除Tb_SysTerminal对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static int Delete(int f_Id)
        {
            // ToString turns 7 into "7". The call passes through Delete(string) to the full
            // overload and loses the status on the way.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 根据主键ID，删除Tb_SysTerminal对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same ToString conversion, but keeps isSuccess and msgCode by calling the full string
            // overload.
            return Tb_SysTerminal_Engine.Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        #endregion

        #region Tb_SysTerminal 更改
        /// <summary>
        /// Tb_SysTerminal 更改
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // storSeq is a string placed in FunctionIdCode, unlike the integer storSeq of
            // SelectAll and SelectList, which chooses a FunctionId.
            bool isSuccess = false;
            string msgCode = "";

            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Tb_SysTerminal 更改
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObj = new MessageObject();
                MessageObject resObj = new MessageObject();
                EnumRequestResult eRes = EnumRequestResult.None;

                //组织请求数据
                messageObj.BizObject = parameter;
                messageObj.ActionId = EnumActionId.Tb_SysTerminal;
                messageObj.FunctionId = EnumFunctionId.Update;
                // As in GetDataSet, the RequestParameter payload is paired with a FunctionIdCode
                // string, which names the server routine that applies it.
                messageObj.FunctionIdCode = storSeq;

                //发送数据
                resObj = Ticket.GateWayClient.GateWayClient.Services(messageObj);

                //发送成功则返回处理结果
                eRes = resObj.EnumResult;
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The returned int must be a boxed int; a null or other type throws.
                    result = (int)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                // Rethrown like every other request method here.
                throw e;
            }
            return result;
        }
        #endregion

        #region 数据转换
        /// <summary>
        /// DataTable TansToList
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<Tb_SysTerminal> GetListFromDataTable(DataTable dt)
        {
            // Built before the loop, so an empty table returns an empty list, never null.
            List<Tb_SysTerminal> listObj = new List<Tb_SysTerminal>();
            try
            {
                //循环读取数据
                foreach (DataRow dr in dt.Rows)
                {
                    // One Tb_SysTerminal per row, in Rows order; all column reading happens in the
                    // constructor that takes a DataRow.
                    listObj.Add(new Tb_SysTerminal(dr));
                }
            }
            catch (Exception e)
            {
                // A null dt or a row that the constructor rejects ends the loop, and the partly
                // filled list is discarded.
                throw e;
            }
            return listObj;
        }
        #endregion
    }
}
