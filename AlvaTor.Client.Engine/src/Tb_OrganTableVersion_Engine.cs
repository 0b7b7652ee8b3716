/*
 * Wraps each data operation on Tb_OrganTableVersion records in a single gateway request and
 * unpacks the reply. Every request method fills a fresh MessageObject with a payload in BizObject,
 * the same EnumActionId.Tb_OrganTableVersion, and a FunctionId, plus FunctionIdCode or paging
 * values where needed. It then sends the message through GateWayClient.Services and checks
 * EnumResult. On Success the reply's BizObject is cast to the caller's type; otherwise Error_Code
 * goes to msgCode and the method returns null or 0. Shorter overloads forward to the full ones and
 * drop the status outputs, and GetListFromDataTable converts a DataTable locally without the
 * gateway.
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
    /// All members are static and the class has no fields, so no state carries between calls and
    /// they can be made in any order. Each request method makes at most one gateway round trip.
    /// </summary>
    public class Tb_OrganTableVersion_Engine
    {
        #region Tb_OrganTableVersion DataSet
        /// <summary>
        /// Tb_OrganTableVersion GetDataSet
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // The status outputs exist only to satisfy the full overload and are then dropped. A
            // null return can therefore mean a failed request or a successful reply whose
            // BizObject was null.
            bool isSuccess = false;
            string msgCode = "";

            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Tb_OrganTableVersion GetDataSet
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the reply reports Success, so any gateway failure reaches the
            // caller as a null DataSet.
            DataSet ds = null;
            try
            {
                // Both outputs start in the failure state. Only the Success branch below changes
                // isSuccess, and only the failure branch changes msgCode, so the two are never
                // updated by the same reply.
                isSuccess = false;
                msgCode = "";

                MessageObject messageObj = new MessageObject();
                MessageObject resObj = new MessageObject();
                EnumRequestResult eRes = EnumRequestResult.None;

                //组织请求数据
                messageObj.BizObject = parameter;
                //ActionId对应在服务器端的某个程序集
                messageObj.ActionId = EnumActionId.Tb_OrganTableVersion;
                //FunctionId,在该程序集中能定位到指定的类的方法
                messageObj.FunctionId = EnumFunctionId.GetDataSet;
                //FunctionIdCode作为存储过程的名称来使用
                messageObj.FunctionIdCode = storSeq;

                //发送数据
                resObj = Ticket.GateWayClient.GateWayClient.Services(messageObj);

                //发送成功则返回处理结果
                eRes = resObj.EnumResult;
                // Only the exact Success value counts. Every other EnumResult, including None,
                // takes the failure branch and leaves ds null.
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A direct cast: a Success reply whose BizObject is not a DataSet throws
                    // InvalidCastException, which reaches the caller through the catch below. A
                    // null BizObject casts to null while isSuccess is still true.
                    ds = (DataSet)resObj.BizObject;
                }
                else
                {
                    // Error_Code is copied through as received and isSuccess stays false, so the
                    // flag, not the contents of msgCode, is what marks failure.
                    msgCode = resObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                // Exceptions from building the message, sending it or casting the reply are
                // rethrown. They are never turned into an isSuccess of false, so callers must
                // handle both exceptions and the flag.
                throw e;
            }
            return ds;
        }
        #endregion

        #region Tb_OrganTableVersion List
        /// <summary>
        /// Tb_OrganTableVersion SelectAll
        /// </summary>
        /// <returns></returns>
        public static List<Tb_OrganTableVersion> SelectAll()
        {
            // With a new, empty RequestParameter and storSeq 0, the switch in the full overload
            // picks the base SelectAll FunctionId. The caller cannot choose a variant or pass any
            // filter values through this overload.
            bool isSuccess = false;
            string msgCode = "";

            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Tb_OrganTableVersion SelectAll
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static List<Tb_OrganTableVersion> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Forwards everything and discards the status, so a failed request shows up only as a
            // null list.
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Tb_OrganTableVersion SelectAll
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static List<Tb_OrganTableVersion> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null on failure. On success it is the reply's BizObject itself after the cast, not a
            // list built here.
            List<Tb_OrganTableVersion> listObj = null;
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
                messageObj.ActionId = EnumActionId.Tb_OrganTableVersion;
                //FunctionId,在该程序集中能定位到指定的类的方法
                switch (storSeq)
                {
                    // storSeq picks one of ten server query variants. Only 0 to 9 map to a
                    // FunctionId, for example 3 maps to SelectAll_3. Any other value matches no
                    // case and sets no FunctionId here.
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
                // Same result test as GetDataSet: any value other than Success leaves listObj null
                // and fills msgCode.
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast needs BizObject to be a List<Tb_OrganTableVersion>. Any other type
                    // throws, while a null BizObject passes and returns a null list with isSuccess
                    // true.
                    listObj = (List<Tb_OrganTableVersion>)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                // Passes the exception on unchanged, so a bad storSeq reply or a cast failure
                // surfaces as an exception rather than as a false flag.
                throw e;
            }
            return listObj;
        }

        /// <summary>
        /// Tb_OrganTableVersion SelectList
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public static List<Tb_OrganTableVersion> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // totalCount is still handed back through its out parameter even though the success
            // flag and error code are dropped. After a failure it is 0.
            bool isSuccess = false;
            string msgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Tb_OrganTableVersion SelectList
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <param name="totalCount"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static List<Tb_OrganTableVersion> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success, as in SelectAll.
            List<Tb_OrganTableVersion> listObj = null;
            // Assigned before the try so the out parameter has a value on every return path. It
            // stays 0 whenever the reply is not Success.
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
                messageObj.ActionId = EnumActionId.Tb_OrganTableVersion;
                // Page index and size are copied as given with no range check here, so zero or
                // negative values reach the gateway unchanged.
                messageObj.PageIndex = pageIndex;
                messageObj.PageSize = pageSize;
                //FunctionId,在该程序集中能定位到指定的类的方法
                switch (storSeq)
                {
                    // The same 0 to 9 mapping as SelectAll, but onto the SelectList variants. For
                    // example, storSeq 2 maps to SelectList_2.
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
                // Non-Success replies skip the list and count entirely, so the caller sees null
                // and 0.
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same cast rule as SelectAll: a list of another element type throws, and null
                    // yields null with isSuccess true.
                    listObj = (List<Tb_OrganTableVersion>)resObj.BizObject;
                    // TotalCount comes from the reply header, separate from the list, so the list
                    // length and totalCount can differ. For example, a 10-row page may arrive with
                    // a totalCount of 57.
                    totalCount = resObj.TotalCount;
                }
                else
                {
                    msgCode = resObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                // Rethrows rather than reporting failure through isSuccess; totalCount has already
                // been set to 0 at that point.
                throw e;
            }
            return listObj;
        }
        #endregion

        #region Tb_OrganTableVersion GetSingleObject
        /// <summary>
        /// 根据主键，获取单个Tb_OrganTableVersion对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static Tb_OrganTableVersion GetSingleObject(int f_Id)
        {
            // The status is discarded, so null can come from a failed request or from a successful
            // reply carrying no object.
            bool isSuccess = false;
            string msgCode = "";

            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据主键，获取单个Tb_OrganTableVersion对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static Tb_OrganTableVersion GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Null on failure or when the reply holds no object.
            Tb_OrganTableVersion obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObj = new MessageObject();
                MessageObject resObj = new MessageObject();
                EnumRequestResult eRes = EnumRequestResult.None;

                //组织请求数据
                messageObj.BizObject = f_Id;
                // The key travels as a boxed int in BizObject with no FunctionIdCode, unlike the
                // query methods, which send a RequestParameter.
                messageObj.ActionId = EnumActionId.Tb_OrganTableVersion;
                messageObj.FunctionId = EnumFunctionId.GetSingleObject;

                //发送数据
                resObj = Ticket.GateWayClient.GateWayClient.Services(messageObj);

                //发送成功则返回处理结果
                eRes = resObj.EnumResult;
                // Only Success fills obj; anything else returns null and copies the error code.
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Tb_OrganTableVersion is a reference type here, since obj can hold null. A
                    // null BizObject therefore casts to null without throwing, but a different
                    // object type throws InvalidCastException.
                    obj = (Tb_OrganTableVersion)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                // Cast and send errors are passed on to the caller unchanged.
                throw e;
            }
            return obj;
        }
        #endregion

        #region Tb_OrganTableVersion Save

        /// <summary>
        /// 保存Tb_OrganTableVersion对象
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int Save(Tb_OrganTableVersion obj)
        {
            // Returns 0 both on a failed request and when the server itself returns 0, because the
            // status is discarded.
            bool isSuccess = false;
            string msgCode = "";

            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存Tb_OrganTableVersion对象
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Save(Tb_OrganTableVersion obj, out bool isSuccess, out string msgCode)
        {
            // The value returned for any non-Success reply.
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
                messageObj.ActionId = EnumActionId.Tb_OrganTableVersion;
                // No FunctionIdCode is set for Save, so only ActionId and FunctionId identify the
                // operation, and the whole object is the payload.
                messageObj.FunctionId = EnumFunctionId.Save;

                //发送数据
                resObj = Ticket.GateWayClient.GateWayClient.Services(messageObj);

                //发送成功则返回处理结果
                eRes = resObj.EnumResult;
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing to int needs BizObject to be a boxed int. A null BizObject or a
                    // value of another numeric type such as long throws, and the catch below
                    // passes that on.
                    result = (int)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                // Exceptions, including a failed unboxing on a Success reply, go to the caller.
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
            // Returned uncast, so the caller must know what type the chosen functionIdCode
            // produces; null when the request fails.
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
                // The payload is typed only as object and sent as given. What it must contain
                // depends on functionIdCode, which plays the same role as storSeq in GetDataSet
                // and Update.
                messageObj.ActionId = EnumActionId.Tb_OrganTableVersion;
                messageObj.FunctionId = EnumFunctionId.SaveList;
                messageObj.FunctionIdCode = functionIdCode;

                //发送数据
                resObj = Ticket.GateWayClient.GateWayClient.Services(messageObj);

                //发送成功则返回处理结果
                eRes = resObj.EnumResult;
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // No cast is made, so a Success reply cannot throw here; a null BizObject
                    // simply returns null with isSuccess true.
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

        #region Tb_OrganTableVersion Delete
        /// <summary>
        /// 根据主键ID，删除Tb_OrganTableVersion对象
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static int Delete(string strId)
        {
            // Status is discarded, so 0 is returned both on failure and when the server reports 0.
            bool isSuccess = false;
            string msgCode = "";

            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据主键ID，删除Tb_OrganTableVersion对象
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
                // The key is sent as a string, which is why both int overloads below convert with
                // ToString before reaching this method.
                messageObj.ActionId = EnumActionId.Tb_OrganTableVersion;
                messageObj.FunctionId = EnumFunctionId.Delete;

                //发送数据
                resObj = Ticket.GateWayClient.GateWayClient.Services(messageObj);

                //发送成功则返回处理结果
                eRes = resObj.EnumResult;
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Needs a boxed int in the reply; a null or other type throws on unboxing.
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
        /// 根据主键ID，删除Tb_OrganTableVersion对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static int Delete(int f_Id)
        {
            // Converts the key with ToString, so 42 is sent as "42". This path goes through
            // Delete(string) and then the full overload, so the status is dropped twice.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 根据主键ID，删除Tb_OrganTableVersion对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion as above, but keeps the status outputs by calling the full string
            // overload directly.
            return Tb_OrganTableVersion_Engine.Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        #endregion

        #region Tb_OrganTableVersion 更改
        /// <summary>
        /// Tb_OrganTableVersion 更改
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // Here storSeq is a string carried in FunctionIdCode, not the 0 to 9 integer index
            // used by SelectAll and SelectList.
            bool isSuccess = false;
            string msgCode = "";

            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Tb_OrganTableVersion 更改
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
                messageObj.ActionId = EnumActionId.Tb_OrganTableVersion;
                messageObj.FunctionId = EnumFunctionId.Update;
                // Update pairs a RequestParameter payload with FunctionIdCode, the same pair
                // GetDataSet uses, so one string selects both the routine and how the parameter
                // values are applied.
                messageObj.FunctionIdCode = storSeq;

                //发送数据
                resObj = Ticket.GateWayClient.GateWayClient.Services(messageObj);

                //发送成功则返回处理结果
                eRes = resObj.EnumResult;
                if (eRes == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The count-style int result must come back boxed as int; null or another type
                    // throws on unboxing.
                    result = (int)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                // Rethrown to the caller, as in every request method.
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
        public static List<Tb_OrganTableVersion> GetListFromDataTable(DataTable dt)
        {
            // Created up front, so an empty DataTable yields an empty list rather than null,
            // unlike the gateway methods, which return null on failure.
            List<Tb_OrganTableVersion> listObj = new List<Tb_OrganTableVersion>();
            try
            {
                //循环读取数据
                foreach (DataRow dr in dt.Rows)
                {
                    // One object per row, in Rows order. Column reading is done entirely by the
                    // constructor that takes a DataRow, so a missing or mistyped column fails
                    // there.
                    listObj.Add(new Tb_OrganTableVersion(dr));
                }
            }
            catch (Exception e)
            {
                // A null dt or a failing row constructor stops the loop and rethrows; rows already
                // converted are discarded with the list.
                throw e;
            }
            return listObj;
        }
        #endregion
    }
}
