/*
 * Client-side wrappers that carry operations on Tb_PrjPlayChangeNoteSms records to a gateway
 * through GateWayClient.Services. Every gateway method builds a fresh MessageObject with a
 * payload, the Tb_PrjPlayChangeNoteSms ActionId and a FunctionId, sometimes with a FunctionIdCode
 * or paging values, then sends it and reads EnumResult from the response. Only a Success result
 * lets the response BizObject be cast and returned. Any other result leaves the starting value,
 * null or 0, and passes the response's Error_Code out through msgCode. The short overloads call
 * the full ones and throw the status away. Exceptions are emailed through ExceptionUtil with a
 * method label and then rethrown.
 */
namespace PrjPlay.Client.Engine
{
    using Global.Common.Model;
    using PrjPlay.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Ticket.ExceptionUtil;
    using Ticket.GateWayClient;

    /// <summary>
    /// Holds only static methods and no fields. Each call makes its own request and response
    /// objects, so calls share no state and need no particular order.
    /// </summary>
    public class Tb_PrjPlayChangeNoteSms_Engine
    {
        /// <summary>
        /// Drops isSuccess and msgCode, so the caller gets only the DataSet. A null result can come
        /// from a failed call or from a Success response that carried no DataSet.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Returns the DataSet for the stored-procedure variant named by storSeq, only on Success.
        /// Otherwise it returns null with msgCode set to the gateway's Error_Code.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet bizObject = null;
            try
            {
                // The out parameters are set first inside try because C# needs them assigned on
                // every normal return. The catch path ends in a throw, so it needs no assignment.
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                // This object is never read. The next assignment from Services replaces it.
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_PrjPlayChangeNoteSms;
                messageObject.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq is passed on as FunctionIdCode unchanged. The variant that runs is
                // chosen on the gateway side from this code, not here.
                messageObject.FunctionIdCode = storSeq;
                messageObject2 = GateWayClient.Services(messageObject);
                enumResult = messageObject2.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This cast needs a DataSet or null in BizObject. Anything else raises
                    // InvalidCastException, which lands in the catch below.
                    bizObject = (DataSet) messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // The label carries the variant code: storSeq "2" is reported as
                // "Tb_PrjPlayChangeNoteSms_Engine.GetDataSet_2". The exception is rethrown after
                // the email call, so callers still see it.
                ExceptionUtil.SendExptionEmail(exception, "Tb_PrjPlayChangeNoteSms", "Tb_PrjPlayChangeNoteSms_Engine.GetDataSet_" + storSeq);
                throw exception;
            }
            return bizObject;
        }

        /// <summary>
        /// Builds one model per DataRow through the model's DataRow constructor and keeps the
        /// table's row order. An empty table gives an empty list. A null table throws on dt.Rows,
        /// which is reported and rethrown. No gateway call is made here, so a table taken from a
        /// GetDataSet result can be turned into models with this method.
        /// </summary>
        public static List<Tb_PrjPlayChangeNoteSms> GetListFromDataTable(DataTable dt)
        {
            List<Tb_PrjPlayChangeNoteSms> list = new List<Tb_PrjPlayChangeNoteSms>();
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    // If one row's constructor throws, the whole call fails and the partly filled
                    // list is never returned.
                    list.Add(new Tb_PrjPlayChangeNoteSms(row));
                }
            }
            catch (Exception exception)
            {
                ExceptionUtil.SendExptionEmail(exception, "Tb_PrjPlayChangeNoteSms", "Tb_PrjPlayChangeNoteSms_Engine.GetListFromDataTable()");
                throw exception;
            }
            return list;
        }

        /// <summary>
        /// Drops the status, so a 0 return can't tell a failed call apart from a gateway that
        /// reported 0.
        /// </summary>
        public static int Save(Tb_PrjPlayChangeNoteSms obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Saves one SMS record. The int result comes from the gateway on Success, and is 0 otherwise.
        /// </summary>
        public static int Save(Tb_PrjPlayChangeNoteSms obj, out bool isSuccess, out string msgCode)
        {
            int bizObject = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // The whole model object is the payload. No FunctionIdCode is set, so Save has
                // only one variant.
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_PrjPlayChangeNoteSms;
                messageObject.FunctionId = EnumFunctionId.Save;
                messageObject2 = GateWayClient.Services(messageObject);
                enumResult = messageObject2.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing to int needs a boxed int in BizObject. A null or a value of another
                    // type throws, and the catch reports it.
                    bizObject = (int) messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // The record's F_Id is put into the label, so a record with F_Id 15 is reported as
                // "Tb_PrjPlayChangeNoteSms_Engine.Save(15)".
                ExceptionUtil.SendExptionEmail(exception, "Tb_PrjPlayChangeNoteSms", "Tb_PrjPlayChangeNoteSms_Engine.Save(" + obj.F_Id + ")");
                throw exception;
            }
            return bizObject;
        }

        /// <summary>
        /// Batch save whose payload and result are both plain object. obj and functionIdCode go to
        /// the gateway unchanged, and the Success BizObject comes back uncast, so the caller must
        /// know its shape. On a non-Success result it returns null, and msgCode holds the
        /// Error_Code.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object bizObject = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_PrjPlayChangeNoteSms;
                messageObject.FunctionId = EnumFunctionId.SaveList;
                messageObject.FunctionIdCode = functionIdCode;
                messageObject2 = GateWayClient.Services(messageObject);
                enumResult = messageObject2.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // No cast is made, so no InvalidCastException can arise here, unlike in the
                    // typed methods.
                    bizObject = messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                ExceptionUtil.SendExptionEmail(exception, "Tb_Order", "Tb_PrjPlayChangeNoteSms_Engine.SaveList.functionIdCode:" + functionIdCode);
                throw exception;
            }
            return bizObject;
        }

        /// <summary>
        /// Sends an empty RequestParameter with storSeq 0, which maps to the plain SelectAll
        /// function.
        /// </summary>
        public static List<Tb_PrjPlayChangeNoteSms> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Keeps the caller's parameter and storSeq but drops the status. A null list here may mean
        /// a failure.
        /// </summary>
        public static List<Tb_PrjPlayChangeNoteSms> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// storSeq works as an int selector here. It is turned into a FunctionId instead of being
        /// sent as FunctionIdCode, as GetDataSet and Update do with their string codes.
        /// </summary>
        public static List<Tb_PrjPlayChangeNoteSms> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayChangeNoteSms> bizObject = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_PrjPlayChangeNoteSms;
                // 0 maps to SelectAll and 1 to 9 map to SelectAll_1 to SelectAll_9. Any other
                // value matches no case, so FunctionId keeps whatever value the new MessageObject
                // gave it, and the request is still sent.
                switch (storSeq)
                {
                    case 0:
                        messageObject.FunctionId = EnumFunctionId.SelectAll;
                        break;

                    case 1:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_1;
                        break;

                    case 2:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_2;
                        break;

                    case 3:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_3;
                        break;

                    case 4:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_4;
                        break;

                    case 5:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_5;
                        break;

                    case 6:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_6;
                        break;

                    case 7:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_7;
                        break;

                    case 8:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_8;
                        break;

                    case 9:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                messageObject2 = GateWayClient.Services(messageObject);
                enumResult = messageObject2.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success response whose BizObject is a list of another element type fails
                    // this cast and goes to the catch.
                    bizObject = (List<Tb_PrjPlayChangeNoteSms>) messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // The int storSeq is put into the label, so storSeq 4 is reported as
                // "Tb_PrjPlayChangeNoteSms_Engine.SelectAll_4".
                ExceptionUtil.SendExptionEmail(exception, "Tb_PrjPlayChangeNoteSms", "Tb_PrjPlayChangeNoteSms_Engine.SelectAll_" + storSeq);
                throw exception;
            }
            return bizObject;
        }

        /// <summary>
        /// Keeps totalCount but drops the status. totalCount is 0 whenever the call did not
        /// succeed.
        /// </summary>
        public static List<Tb_PrjPlayChangeNoteSms> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Paged form of SelectAll. pageIndex and pageSize are copied onto the request without
        /// checks, and whether the index starts at 0 or 1 is set by the gateway, not here. storSeq
        /// 0 to 9 picks SelectList or SelectList_1 to SelectList_9.
        /// </summary>
        public static List<Tb_PrjPlayChangeNoteSms> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayChangeNoteSms> bizObject = null;
            // Set before the try block so that every non-Success return reports 0.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_PrjPlayChangeNoteSms;
                messageObject.PageIndex = pageIndex;
                messageObject.PageSize = pageSize;
                // Same mapping as in SelectAll. A value outside 0 to 9 sets no FunctionId.
                switch (storSeq)
                {
                    case 0:
                        messageObject.FunctionId = EnumFunctionId.SelectList;
                        break;

                    case 1:
                        messageObject.FunctionId = EnumFunctionId.SelectList_1;
                        break;

                    case 2:
                        messageObject.FunctionId = EnumFunctionId.SelectList_2;
                        break;

                    case 3:
                        messageObject.FunctionId = EnumFunctionId.SelectList_3;
                        break;

                    case 4:
                        messageObject.FunctionId = EnumFunctionId.SelectList_4;
                        break;

                    case 5:
                        messageObject.FunctionId = EnumFunctionId.SelectList_5;
                        break;

                    case 6:
                        messageObject.FunctionId = EnumFunctionId.SelectList_6;
                        break;

                    case 7:
                        messageObject.FunctionId = EnumFunctionId.SelectList_7;
                        break;

                    case 8:
                        messageObject.FunctionId = EnumFunctionId.SelectList_8;
                        break;

                    case 9:
                        messageObject.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                messageObject2 = GateWayClient.Services(messageObject);
                enumResult = messageObject2.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    bizObject = (List<Tb_PrjPlayChangeNoteSms>) messageObject2.BizObject;
                    // The count is read from the response's TotalCount, not worked out from the
                    // length of the returned page.
                    totalCount = messageObject2.TotalCount;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                ExceptionUtil.SendExptionEmail(exception, "Tb_PrjPlayChangeNoteSms", "Tb_PrjPlayChangeNoteSms_Engine.SelectList_" + storSeq);
                throw exception;
            }
            return bizObject;
        }

        /// <summary>
        /// Drops the status. A null result can't be told apart from a record that was not found.
        /// </summary>
        public static Tb_PrjPlayChangeNoteSms GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Single fetch by id through GetSingleObject. It returns null on a non-Success result.
        /// </summary>
        public static Tb_PrjPlayChangeNoteSms GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlayChangeNoteSms bizObject = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // The id goes as a boxed int, while Delete sends its id as a string.
                messageObject.BizObject = f_Id;
                messageObject.ActionId = EnumActionId.Tb_PrjPlayChangeNoteSms;
                messageObject.FunctionId = EnumFunctionId.GetSingleObject;
                messageObject2 = GateWayClient.Services(messageObject);
                enumResult = messageObject2.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success response with a null BizObject also returns null, so check
                    // isSuccess instead of the return value to tell a failure.
                    bizObject = (Tb_PrjPlayChangeNoteSms) messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                ExceptionUtil.SendExptionEmail(exception, "Tb_PrjPlayChangeNoteSms", "Tb_PrjPlayChangeNoteSms_Engine.GetSingleObject(" + f_Id + ")");
                throw exception;
            }
            return bizObject;
        }

        /// <summary>
        /// Drops the status. A 0 result covers both a failure and a gateway-reported 0.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// The update is parameter-driven, and storSeq selects the variant on the gateway side. The
        /// int result comes from the gateway on Success, and is 0 otherwise.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int bizObject = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_PrjPlayChangeNoteSms;
                messageObject.FunctionId = EnumFunctionId.Update;
                // Unlike SelectAll and SelectList, storSeq is a string here and goes as
                // FunctionIdCode. The int overloads there turn their selector into a FunctionId
                // instead.
                messageObject.FunctionIdCode = storSeq;
                messageObject2 = GateWayClient.Services(messageObject);
                enumResult = messageObject2.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The returned int needs a boxed int in BizObject. A null here throws and is
                    // reported by the catch.
                    bizObject = (int) messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                ExceptionUtil.SendExptionEmail(exception, "Tb_PrjPlayChangeNoteSms", "Tb_PrjPlayChangeNoteSms_Engine.Update_" + storSeq);
                throw exception;
            }
            return bizObject;
        }

        /// <summary>
        /// Drops the status. The int overload below reaches this one after turning the id into
        /// text.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// The id is turned into text with ToString, so 42 becomes "42", and then the string path
        /// runs.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// The id is sent as a string. The returned int comes from the gateway on Success, and is 0
        /// otherwise.
        /// </summary>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int bizObject = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // The id string goes to the gateway as it is. Its format is not checked here.
                messageObject.BizObject = strId;
                messageObject.ActionId = EnumActionId.Tb_PrjPlayChangeNoteSms;
                messageObject.FunctionId = EnumFunctionId.Delete;
                messageObject2 = GateWayClient.Services(messageObject);
                enumResult = messageObject2.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    bizObject = (int) messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // The raw id string goes into the label, so "42" is reported as
                // "Tb_PrjPlayChangeNoteSms_Engine.Delete(42)".
                ExceptionUtil.SendExptionEmail(exception, "Tb_PrjPlayChangeNoteSms", "Tb_PrjPlayChangeNoteSms_Engine.Delete(" + strId + ")");
                throw exception;
            }
            return bizObject;
        }

        /// <summary>
        /// The same int-to-string conversion as the one-argument int overload, but isSuccess and
        /// msgCode are kept for the caller.
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
    }
}
