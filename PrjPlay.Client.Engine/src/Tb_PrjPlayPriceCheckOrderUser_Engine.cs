/*
 * Client-side gateway wrappers for Tb_PrjPlayPriceCheckOrderUser records. Each call is packed into
 * a MessageObject carrying that ActionId, passed to GateWayClient.Services, and judged by the
 * EnumResult of the response. A Success result casts and returns the response BizObject. Any other
 * result returns null or 0, with the gateway's Error_Code in msgCode. Overloads without out
 * parameters call the full versions and drop the status. Unlike the ChangeNoteSms engine, the
 * catch blocks here only rethrow and send no report.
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
    /// A static-only class with no fields. Calls are independent and may come in any order.
    /// </summary>
    public class Tb_PrjPlayPriceCheckOrderUser_Engine
    {
        /// <summary>
        /// Drops isSuccess and msgCode. A null DataSet here may be either a failure or an empty
        /// Success payload.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Runs the stored-procedure variant named by storSeq and returns the DataSet only when the
        /// gateway reports Success. On any other result it returns null and msgCode holds the gateway's
        /// Error_Code.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet bizObject = null;
            try
            {
                // Setting the out values at the top of try meets the C# rule that they are
                // assigned on every normal return. The catch always rethrows, so it does not need
                // them.
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                // Only a placeholder. The Services call below replaces it before any read.
                MessageObject messageObject2 = new MessageObject();
                // None is only a starting value. It is overwritten by the response before it is
                // read.
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_PrjPlayPriceCheckOrderUser;
                messageObject.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq is forwarded as FunctionIdCode, and the gateway uses it to pick the
                // stored-procedure variant.
                messageObject.FunctionIdCode = storSeq;
                messageObject2 = GateWayClient.Services(messageObject);
                enumResult = messageObject2.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success payload that is not a DataSet or null raises InvalidCastException,
                    // which reaches the caller through the catch.
                    bizObject = (DataSet) messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // The same exception object is thrown again, and no email report is made.
                throw exception;
            }
            return bizObject;
        }

        /// <summary>
        /// Maps each DataRow to a model through the model's DataRow constructor and keeps row
        /// order. An empty table yields an empty list. A null table throws when Rows is read.
        /// </summary>
        public static List<Tb_PrjPlayPriceCheckOrderUser> GetListFromDataTable(DataTable dt)
        {
            List<Tb_PrjPlayPriceCheckOrderUser> list = new List<Tb_PrjPlayPriceCheckOrderUser>();
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    // If one row fails, the whole list is lost, because the exception leaves the
                    // method.
                    list.Add(new Tb_PrjPlayPriceCheckOrderUser(row));
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return list;
        }

        /// <summary>
        /// Drops the status, so a 0 result may be a failure.
        /// </summary>
        public static int Save(Tb_PrjPlayPriceCheckOrderUser obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Sends the whole model object to the gateway Save function. The int result comes from the
        /// response BizObject only on Success; otherwise the result is 0 and msgCode holds the gateway's
        /// Error_Code.
        /// </summary>
        public static int Save(Tb_PrjPlayPriceCheckOrderUser obj, out bool isSuccess, out string msgCode)
        {
            int bizObject = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_PrjPlayPriceCheckOrderUser;
                // No FunctionIdCode is set, so the gateway gets no variant code for Save.
                messageObject.FunctionId = EnumFunctionId.Save;
                messageObject2 = GateWayClient.Services(messageObject);
                enumResult = messageObject2.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The unboxing needs an int in BizObject. A null there throws before isSuccess
                    // can be returned as true.
                    bizObject = (int) messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return bizObject;
        }

        /// <summary>
        /// Batch save. obj and functionIdCode go through untouched, and the response BizObject
        /// comes back uncast. On Success the caller must know its shape from functionIdCode.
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
                messageObject.ActionId = EnumActionId.Tb_PrjPlayPriceCheckOrderUser;
                // The FunctionId is always SaveList. Only functionIdCode changes which batch
                // operation the gateway performs.
                messageObject.FunctionId = EnumFunctionId.SaveList;
                messageObject.FunctionIdCode = functionIdCode;
                messageObject2 = GateWayClient.Services(messageObject);
                enumResult = messageObject2.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    bizObject = messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return bizObject;
        }

        /// <summary>
        /// Calls the full SelectAll with a new empty RequestParameter and storSeq 0, so the plain
        /// SelectAll function is used.
        /// </summary>
        public static List<Tb_PrjPlayPriceCheckOrderUser> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Passes the caller's values through and drops the status. A null list may mean a failure.
        /// </summary>
        public static List<Tb_PrjPlayPriceCheckOrderUser> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// storSeq is an int selector. It becomes a FunctionId here and is never sent as
        /// FunctionIdCode.
        /// </summary>
        public static List<Tb_PrjPlayPriceCheckOrderUser> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayPriceCheckOrderUser> bizObject = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_PrjPlayPriceCheckOrderUser;
                // Values 0 to 9 pick SelectAll or SelectAll_1 to SelectAll_9. Any other value
                // matches no case, so FunctionId keeps the value the new MessageObject started
                // with, and the call still goes out.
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
                    // The result is cast straight to the typed list. A null BizObject on Success casts
                    // to null without an error.
                    bizObject = (List<Tb_PrjPlayPriceCheckOrderUser>) messageObject2.BizObject;
                }
                else
                {
                    // Only the error code comes back, and the list stays null.
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return bizObject;
        }

        /// <summary>
        /// Drops isSuccess and msgCode. totalCount is still returned and is 0 on a failure.
        /// </summary>
        public static List<Tb_PrjPlayPriceCheckOrderUser> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Paged select. pageIndex and pageSize are copied to the request as given, without range
        /// checks. storSeq 0 to 9 maps to SelectList or SelectList_1 to SelectList_9.
        /// </summary>
        public static List<Tb_PrjPlayPriceCheckOrderUser> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayPriceCheckOrderUser> bizObject = null;
            // totalCount is set before the try block, so it already holds 0 on every path that
            // returns without Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_PrjPlayPriceCheckOrderUser;
                messageObject.PageIndex = pageIndex;
                messageObject.PageSize = pageSize;
                // Same mapping rule as SelectAll. An out-of-range storSeq sets no FunctionId.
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
                    bizObject = (List<Tb_PrjPlayPriceCheckOrderUser>) messageObject2.BizObject;
                    // The total comes from the response's TotalCount, not from the size of the
                    // returned page. A page of 20 items can come with a total of 500.
                    totalCount = messageObject2.TotalCount;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return bizObject;
        }

        /// <summary>
        /// Drops the status. A null result covers both a failure and a Success that carried no
        /// record.
        /// </summary>
        public static Tb_PrjPlayPriceCheckOrderUser GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Fetches one record by F_Id through GetSingleObject. The id is sent boxed as an int. The
        /// method returns null on a non-Success result.
        /// </summary>
        public static Tb_PrjPlayPriceCheckOrderUser GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlayPriceCheckOrderUser bizObject = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                messageObject.BizObject = f_Id;
                messageObject.ActionId = EnumActionId.Tb_PrjPlayPriceCheckOrderUser;
                messageObject.FunctionId = EnumFunctionId.GetSingleObject;
                messageObject2 = GateWayClient.Services(messageObject);
                enumResult = messageObject2.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success response carrying a null BizObject also gives null, so read
                    // isSuccess to tell that case from a failure.
                    bizObject = (Tb_PrjPlayPriceCheckOrderUser) messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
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
        /// Updates are driven by the RequestParameter and the storSeq code, not by a model object.
        /// The int returned is whatever the gateway reports on Success, and 0 otherwise.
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
                messageObject.ActionId = EnumActionId.Tb_PrjPlayPriceCheckOrderUser;
                messageObject.FunctionId = EnumFunctionId.Update;
                // The string storSeq travels as FunctionIdCode, while FunctionId stays Update.
                messageObject.FunctionIdCode = storSeq;
                messageObject2 = GateWayClient.Services(messageObject);
                enumResult = messageObject2.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Needs a boxed int from the gateway. A null or another type throws out
                    // through the catch.
                    bizObject = (int) messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return bizObject;
        }

        /// <summary>
        /// Drops the status. The int overload below calls this one after converting its id.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// The id becomes text through ToString, so 7 becomes "7", before the string path runs.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }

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
                // The id is sent as a string, while GetSingleObject sends a boxed int.
                messageObject.BizObject = strId;
                messageObject.ActionId = EnumActionId.Tb_PrjPlayPriceCheckOrderUser;
                messageObject.FunctionId = EnumFunctionId.Delete;
                messageObject2 = GateWayClient.Services(messageObject);
                enumResult = messageObject2.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The int comes from the gateway's response. A null or non-int BizObject
                    // throws here.
                    bizObject = (int) messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return bizObject;
        }

        /// <summary>
        /// Converts the id the same way as the one-argument int overload, but keeps isSuccess and
        /// msgCode for the caller.
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
    }
}
