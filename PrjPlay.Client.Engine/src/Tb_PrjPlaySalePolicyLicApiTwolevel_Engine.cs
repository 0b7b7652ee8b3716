/*
 * Wraps each data operation on Tb_PrjPlaySalePolicyLicApiTwolevel records as a request to the
 * gateway. Every call builds a MessageObject with a payload, this table's ActionId and a
 * FunctionId, sends it through GateWayClient.Services, and unpacks the reply. A reply whose
 * EnumResult is Success sets isSuccess and casts BizObject to the expected type. Any other result
 * keeps the default return value and copies Error_Code into msgCode. Exceptions, including failed
 * casts of the reply, are reported through SendExptionEmail and rethrown, and GetListFromDataTable
 * works locally without sending anything.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Global.Common.Model;

using PrjPlay.Model;
using Ticket.GateWayClient;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Declares no fields, so calls share no state and can be made in any order. Each method builds
    /// and sends its own pair of messages.
    /// </summary>
    public class Tb_PrjPlaySalePolicyLicApiTwolevel_Engine
    {
        /// <summary>
        /// Forwards to the full overload and drops isSuccess and msgCode. Here a failed request and
        /// a successful reply carrying no DataSet both return null, so callers that must tell them
        /// apart should use the overload with out parameters.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            Boolean isSuccess;
            String msgCode;
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获取数据集DataSet，指定一个查询参数parameter
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out Boolean isSuccess, out String msgCode)
        {
            // Stays null unless the gateway answers Success.
            DataSet result = null;
            try
            {
                // The out values are set before anything can fail, so every normal return has them
                // assigned. The only other way out of the method is the rethrow below, where
                // callers never read them.
                isSuccess = false;
                msgCode = "";

                MessageObject msgToSend = new MessageObject();
                MessageObject msgReceived = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                msgToSend.BizObject = parameter;
                msgToSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLicApiTwolevel;
                msgToSend.FunctionId = EnumFunctionId.GetDataSet;
                // Unlike SelectAll and SelectList, which turn an int into a numbered FunctionId,
                // this method always sends the single GetDataSet FunctionId and passes storSeq
                // unchanged as the FunctionIdCode text.
                msgToSend.FunctionIdCode = storSeq;

                msgReceived = GateWayClient.Services(msgToSend);
                requestResult = msgReceived.EnumResult;

                // Any result other than Success, including the None the local starts with, is
                // treated as failure.
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // If BizObject is not a DataSet, this cast throws InvalidCastException, which
                    // the catch below reports and rethrows. A null BizObject casts to null without
                    // error.
                    result = (DataSet)msgReceived.BizObject;
                }
                else
                {
                    msgCode = msgReceived.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context text ends with storSeq, so a failure with storSeq "3" is reported as
                // "Tb_PrjPlaySalePolicyLicApiTwolevel_Engine.GetDataSet_3".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyLicApiTwolevel", String.Format("Tb_PrjPlaySalePolicyLicApiTwolevel_Engine.GetDataSet_{0}", storSeq));

                // Callers get the exception rather than isSuccess false, so both failure channels
                // must be handled.
                throw ex;

            }
            return result;
        }
        /// <summary>
        /// Sends a freshly constructed RequestParameter with no further setup and discards the
        /// status outputs. A null return can mean either failure or a null list from the gateway.
        /// </summary>
        public static List<Tb_PrjPlaySalePolicyLicApiTwolevel> SelectAll()
        {
            Boolean isSuccess;
            String msgCode;
            RequestParameter parameter = new RequestParameter();
            // 0 selects SelectAll, the variant without a
            // numeric suffix.
            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Forwards with the status outputs discarded. The int storSeq is validated only by the
        /// switch in the full overload.
        /// </summary>
        public static List<Tb_PrjPlaySalePolicyLicApiTwolevel> SelectAll(RequestParameter parameter, int storSeq)
        {
            Boolean isSuccess;
            String msgCode;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获取列表list，指定一个查询参数parameter
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static List<Tb_PrjPlaySalePolicyLicApiTwolevel> SelectAll(RequestParameter parameter, int storSeq, out Boolean isSuccess, out String msgCode)
        {
            List<Tb_PrjPlaySalePolicyLicApiTwolevel> result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgToSend = new MessageObject();
                MessageObject msgReceived = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                msgToSend.BizObject = parameter;
                msgToSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLicApiTwolevel;

                // Maps 0 to the base SelectAll and 1 to 9 to the matching numbered FunctionId, so
                // storSeq 4 sends SelectAll_4. A negative value or one above 9 matches no case,
                // and FunctionId keeps whatever a new MessageObject holds.
                switch (storSeq)
                {
                    case 0:
                        msgToSend.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        msgToSend.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msgToSend.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msgToSend.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msgToSend.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msgToSend.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msgToSend.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msgToSend.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msgToSend.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msgToSend.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                msgReceived = GateWayClient.Services(msgToSend);
                requestResult = msgReceived.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must be this exact generic List type or the cast throws. An empty
                    // list from the gateway comes back empty, not null.
                    result = (List<Tb_PrjPlaySalePolicyLicApiTwolevel>)msgReceived.BizObject;
                }
                else
                {
                    msgCode = msgReceived.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context ends with the int storSeq, for example "SelectAll_4", so the report
                // names which numbered variant was requested.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyLicApiTwolevel", String.Format("Tb_PrjPlaySalePolicyLicApiTwolevel_Engine.SelectAll_{0}", storSeq));

                throw ex;

            }
            return result;
        }
        /// <summary>
        /// Forwards with the status outputs discarded but still passes totalCount out. On failure
        /// totalCount is 0 and the result is null.
        /// </summary>
        public static List<Tb_PrjPlaySalePolicyLicApiTwolevel> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            Boolean isSuccess;
            String msgCode;
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }//End Function
        /// <summary>
        /// 获取列表list，指定一个查询参数parameter
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static List<Tb_PrjPlaySalePolicyLicApiTwolevel> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out Boolean isSuccess, out String msgCode)
        {
            List<Tb_PrjPlaySalePolicyLicApiTwolevel> result = null;
            // Assigned before the try so the out parameter has a value on every return. It changes
            // only when the reply is Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgToSend = new MessageObject();
                MessageObject msgReceived = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                msgToSend.BizObject = parameter;
                msgToSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLicApiTwolevel;
                // PageIndex and PageSize are copied through unchecked. Whether pages count from 0
                // or 1, and what sizes are allowed, is decided by whatever handles the request,
                // not here.
                msgToSend.PageIndex = pageIndex;
                msgToSend.PageSize = pageSize;


                // Uses the same mapping as SelectAll, so storSeq 7 sends SelectList_7. Values
                // outside 0 to 9 leave FunctionId unset by this switch.
                switch (storSeq)
                {
                    case 0:
                        msgToSend.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        msgToSend.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msgToSend.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msgToSend.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msgToSend.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msgToSend.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msgToSend.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msgToSend.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msgToSend.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msgToSend.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                msgReceived = GateWayClient.Services(msgToSend);
                requestResult = msgReceived.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (List<Tb_PrjPlaySalePolicyLicApiTwolevel>)msgReceived.BizObject;
                    // Read only on success. After a failed request, totalCount stays 0 alongside
                    // the null result.
                    totalCount = msgReceived.TotalCount;
                }
                else
                {
                    msgCode = msgReceived.Error_Code;
                }

            }
            catch (Exception ex)
            {
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyLicApiTwolevel", String.Format("Tb_PrjPlaySalePolicyLicApiTwolevel_Engine.SelectList_{0}", storSeq));

                throw ex;

            }
            return result;
        }

        /// <summary>
        /// 根据主键F_Id取得指定的对象实体
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static Tb_PrjPlaySalePolicyLicApiTwolevel GetSingleObject(int f_Id)
        {
            Boolean isSuccess;
            String msgCode;
            // Forwards with the status outputs discarded. A null return then covers a failed
            // request as well as a null object from the gateway.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);

        }

        /// <summary>
        /// 根据主键Id取得指定的对象实体
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static Tb_PrjPlaySalePolicyLicApiTwolevel GetSingleObject(int f_Id, out Boolean isSuccess, out String msgCode)
        {
            Tb_PrjPlaySalePolicyLicApiTwolevel result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgToSend = new MessageObject();
                MessageObject msgReceived = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;
                // The key travels as a boxed int in BizObject, with no RequestParameter and no
                // FunctionIdCode, unlike the list and DataSet methods.
                msgToSend.BizObject = f_Id;
                msgToSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLicApiTwolevel;
                msgToSend.FunctionId = EnumFunctionId.GetSingleObject;
                msgReceived = GateWayClient.Services(msgToSend);
                requestResult = msgReceived.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast accepts null, so a successful reply without an object still yields
                    // null with isSuccess true.
                    result = (Tb_PrjPlaySalePolicyLicApiTwolevel)msgReceived.BizObject;
                }
                else
                {
                    msgCode = msgReceived.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context puts the key in parentheses, so key 15 is reported as
                // "GetSingleObject(15)".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyLicApiTwolevel", String.Format("Tb_PrjPlaySalePolicyLicApiTwolevel_Engine.GetSingleObject({0})", f_Id));

                throw ex;

            }
            return result;
        }
        /// <summary>
        /// 更新数据库中的记录，如果数据表中存在指定记录则更新当前值，否则新增
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int Save(Tb_PrjPlaySalePolicyLicApiTwolevel obj)
        {
            Boolean isSuccess;
            String msgCode;
            // Forwards with the status outputs discarded, so a failed save returns 0 just like a
            // reply whose BizObject is 0.
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 更新数据库中的记录，如果数据表中存在指定记录则更新当前值，否则新增
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int Save(Tb_PrjPlaySalePolicyLicApiTwolevel obj, out Boolean isSuccess, out String msgCode)
        {
            // Stays 0 on any non-Success reply. On success it is whatever int the gateway put in
            // BizObject.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgToSend = new MessageObject();
                MessageObject msgReceived = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                // The whole entity goes as the payload. The single Save FunctionId is used for
                // both inserting and updating, as the summary above describes.
                msgToSend.BizObject = obj;
                msgToSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLicApiTwolevel;
                msgToSend.FunctionId = EnumFunctionId.Save;

                msgReceived = GateWayClient.Services(msgToSend);
                requestResult = msgReceived.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This unboxes BizObject as an int. A null BizObject throws
                    // NullReferenceException and any other boxed type throws InvalidCastException,
                    // and both reach the catch below.
                    result = (int)msgReceived.BizObject;
                }
                else
                {
                    msgCode = msgReceived.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report reads obj.F_Id, so the context names the key of the record whose save
                // failed, such as "Save(15)".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyLicApiTwolevel", String.Format("Tb_PrjPlaySalePolicyLicApiTwolevel_Engine.Save({0})", obj.F_Id));

                throw ex;

            }
            return result;
        }

        /// <summary>
        /// Has only the full overload. Both obj and the result are untyped, so the caller chooses
        /// the payload shape and must cast the returned BizObject itself.
        /// </summary>
        public static Object SaveList(Object obj, String functionIdCode, out Boolean isSuccess, out String msgCode)
        {
            Object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgToSend = new MessageObject();
                MessageObject msgReceived = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;

                msgToSend.BizObject = obj;
                msgToSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLicApiTwolevel;
                msgToSend.FunctionId = EnumFunctionId.SaveList;
                // As in GetDataSet and Update, the variant is chosen by the text in FunctionIdCode
                // rather than by a numbered FunctionId.
                msgToSend.FunctionIdCode = functionIdCode;

                msgReceived = GateWayClient.Services(msgToSend);
                requestResult = msgReceived.EnumResult;

                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned without a cast, so this method raises no cast error. A mismatch
                    // shows up only where the caller casts.
                    result = msgReceived.BizObject;
                }
                else
                {
                    msgCode = msgReceived.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context carries functionIdCode so the report shows which save variant was
                // requested.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_Order", String.Format("Tb_PrjPlaySalePolicyLicApiTwolevel_Engine.SaveList.functionIdCode:{0}", functionIdCode));

                throw ex;

            }
            return result;
        }
        /// <summary>
        /// Forwards with the status outputs discarded, so 0 is returned both on failure and when
        /// the gateway reports 0.
        /// </summary>
        public static int Delete(string strId)
        {
            Boolean isSuccess;
            String msgCode;
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 删除指定F_Idpk的记录
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static int Delete(string strId, out Boolean isSuccess, out String msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgToSend = new MessageObject();
                MessageObject msgReceived = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;
                // The key goes as a string. The int overloads below convert before calling this
                // one, so all four Delete forms send the same kind of payload.
                msgToSend.BizObject = strId;
                msgToSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLicApiTwolevel;
                msgToSend.FunctionId = EnumFunctionId.Delete;

                msgReceived = GateWayClient.Services(msgToSend);
                requestResult = msgReceived.EnumResult;


                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxes the reply as an int. A missing or non-int BizObject throws, and the
                    // exception is reported and rethrown below.
                    result = (int)msgReceived.BizObject;
                }
                else
                {
                    msgCode = msgReceived.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context includes the key string, for example "Delete(42)".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyLicApiTwolevel", String.Format("Tb_PrjPlaySalePolicyLicApiTwolevel_Engine.Delete({0})", strId));

                throw ex;

            }

            return result;
        }

        /// <summary>
        /// 删除指定F_Idpk的记录
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static int Delete(int f_Id)
        {
            // Converts the key with ToString, so 42 becomes "42" and the request is identical to
            // calling Delete("42").
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除指定F_Idpk的记录
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static int Delete(int f_Id, out Boolean isSuccess, out String msgCode)
        {
            // Converts the key in the same way and passes the status outputs straight through from
            // the string overload.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// 更新指定条件下数据表中的指定字段的值
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            Boolean isSuccess;
            String msgCode;
            // Forwards with the status outputs discarded, so a failed update and an update
            // reported as 0 look the same to the caller.
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 更新指定条件下数据表中的指定字段的值
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out Boolean isSuccess, out String msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgToSend = new MessageObject();
                MessageObject msgReceived = new MessageObject();
                EnumRequestResult requestResult = EnumRequestResult.None;
                msgToSend.BizObject = parameter;
                msgToSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLicApiTwolevel;
                // Always uses the single Update FunctionId. The next line carries storSeq as
                // FunctionIdCode to pick the variant, as GetDataSet does.
                msgToSend.FunctionId = EnumFunctionId.Update;
                msgToSend.FunctionIdCode = storSeq;

                msgReceived = GateWayClient.Services(msgToSend);
                requestResult = msgReceived.EnumResult;


                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxes the reply as an int. A null or non-int BizObject throws, and the
                    // catch below reports and rethrows it.
                    result = (int)msgReceived.BizObject;
                }
                else
                {
                    msgCode = msgReceived.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context ends with storSeq, so a failure with storSeq "2" is reported as
                // "Update_2".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyLicApiTwolevel", String.Format("Tb_PrjPlaySalePolicyLicApiTwolevel_Engine.Update_{0}", storSeq));

                throw ex;

            }

            return result;
        }

        /// <summary>
        /// 构造数据集合的方法
        /// </summary>
        /// <param name="dt">Tb_PrjPlaySalePolicyLicApiTwolevel的数据集</param>
        /// <returns></returns>
        public static List<Tb_PrjPlaySalePolicyLicApiTwolevel> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so a table with no rows returns an empty list rather than
            // null.
            List<Tb_PrjPlaySalePolicyLicApiTwolevel> infos = new List<Tb_PrjPlaySalePolicyLicApiTwolevel>();
            try
            {
                // Runs entirely locally with no gateway call. A null dt makes the loop throw
                // NullReferenceException, which the catch reports and rethrows.
                foreach (DataRow dr in dt.Rows)
                {
                    // Adds one entity per row, in row order. How columns are read is up to the
                    // entity's DataRow constructor, and any exception it throws stops the whole
                    // conversion.
                    infos.Add(new Tb_PrjPlaySalePolicyLicApiTwolevel(dr));
                }
            }
            catch (Exception ex)
            {
                // The context text names only the method and includes no row details.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyLicApiTwolevel", "Tb_PrjPlaySalePolicyLicApiTwolevel_Engine.GetListFromDataTable()");

                throw ex;

            }
            // Reached only when every row converted. Partial lists are never returned, because any
            // failure leaves by rethrow.
            return infos;
        }

    }
}
