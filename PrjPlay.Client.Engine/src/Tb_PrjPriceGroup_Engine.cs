/*
 * Sends create, read, update and delete requests for price group records to a remote gateway and
 * unpacks the replies. Each operation comes as a short overload that drops the status outputs and
 * a full overload that does the work. The full overload fills a new MessageObject with the
 * payload, the action and a function id, calls GateWayClient.Services once, and on Success casts
 * the reply's BizObject to the expected type. On any other result it returns null or 0 and copies
 * the reply's Error_Code into msgCode, while exceptions go to the caller. The class holds no
 * fields, so calls need no set order; GetListFromDataTable makes no request and converts rows the
 * caller already has.
 */
using System;
using System.Collections.Generic;
using Ticket.GateWayClient;
using Global.Common.Model;
using PrjPlay.Model;
using System.Data;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Client-side access to project price group records. It has the same request pattern as the
    /// split-detail engine, but every message uses Tb_PrjPriceGroup.
    /// </summary>
    public class Tb_PrjPriceGroup_Engine
    {
        /// <summary>
        /// Short form for callers that only want the data: with the status outputs discarded, a
        /// failed request and a successful reply with no DataSet both come back as null.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess;
            string msgCode;
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// storSeq is a string here and goes out unchanged as FunctionIdCode while FunctionId stays
        /// GetDataSet; this method does not interpret the code at all.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway reports Success, so null is what callers get back on
            // failure.
            System.Data.DataSet modelReturn = null;

            try
            {
                // The out parameters are set first inside the try so every path that returns has
                // assigned them; a path that throws returns nothing.
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageReturn = new MessageObject();
                EnumRequestResult gateWayResult = EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_PrjPriceGroup;
                messageObject.FunctionId = EnumFunctionId.GetDataSet;
                messageObject.FunctionIdCode = storSeq;

                // One blocking round trip per call; the reply carries the result code, the payload
                // in BizObject and, on failure, Error_Code.
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                // Only the exact Success value counts; None or any other EnumRequestResult goes to
                // the error branch.
                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The gateway must send a DataSet for GetDataSet; any other payload type
                    // raises InvalidCastException, which the catch below passes on to the caller.
                    modelReturn = (System.Data.DataSet)messageReturn.BizObject;
                }
                else
                {
                    // isSuccess stays false and the result stays null, so callers of this overload
                    // should test isSuccess before using the result.
                    msgCode = messageReturn.Error_Code;
                }
            }
            catch (Exception exc)
            {
                // Every exception, whether from the gateway call or from a cast, reaches the
                // caller; none is turned into isSuccess false.
                throw exc;
            }

            return modelReturn;
        }

        /// <summary>
        /// Uses an empty RequestParameter with storSeq 0, which maps to SelectAll.
        /// </summary>
        public static List<Tb_PrjPriceGroup> SelectAll()
        {
            // The status outputs are thrown away, so a null list is the only sign that the request
            // failed.
            bool isSuccess;
            string msgCode;
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Same as the full overload without the status outputs; a null result means either a
        /// failed request or a successful reply whose BizObject was null.
        /// </summary>
        public static List<Tb_PrjPriceGroup> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess;
            string msgCode;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// storSeq values 0 to 9 choose between SelectAll, ByRParam, ByRParamOrder and ByRParam3
        /// through ByRParam9. Any other value matches no case and is still sent with FunctionId
        /// left at the MessageObject default.
        /// </summary>
        public static List<Tb_PrjPriceGroup> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the reply is Success, so callers can tell a failure from an empty
            // list returned by the gateway.
            List<Tb_PrjPriceGroup> modelReturn = null;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageReturn = new MessageObject();
                EnumRequestResult gateWayResult = EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_PrjPriceGroup;
                // storSeq 1 to 9 pick SelectAll_1 to SelectAll_9 in order, so storSeq 4 sends
                // SelectAll_4; the same parameter object is attached whichever case is taken.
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
                
                // The gateway call happens after the switch whether or not a case matched.
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject casts to a null list without error, so isSuccess true does
                    // not guarantee a non-null result.
                    modelReturn = (List<Tb_PrjPriceGroup>)messageReturn.BizObject;
                }
                else
                {
                    // The list stays null here; the caller learns the reason only through msgCode.
                    msgCode = messageReturn.Error_Code;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return modelReturn;
        }

        /// <summary>
        /// Even the short paged form passes totalCount out, because the count comes from the reply
        /// and not from the size of the returned page.
        /// </summary>
        public static List<Tb_PrjPriceGroup> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess;
            string msgCode;
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// pageIndex and pageSize are sent exactly as given with no range check, so zero, negative
        /// or very large values reach the gateway unchanged.
        /// </summary>
        public static List<Tb_PrjPriceGroup> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPriceGroup> modelReturn = null;
            // Set before the try so it has a value on every return; it stays 0 when the request
            // fails.
            totalCount = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageReturn = new MessageObject();
                EnumRequestResult gateWayResult = EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_PrjPriceGroup;
                messageObject.PageIndex = pageIndex;
                messageObject.PageSize = pageSize;
                // This uses the same storSeq mapping as SelectAll but with the Paging variants.
                // For example, storSeq 5 maps to SelectList_5.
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
                // The paging fields were already set above, so the gateway receives the page
                // request and the chosen function id in one message.
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    modelReturn = (List<Tb_PrjPriceGroup>)messageReturn.BizObject;
                    // TotalCount is copied only on Success and is separate from modelReturn.Count;
                    // a page of 20 items can come with a totalCount of 45.
                    totalCount = messageReturn.TotalCount;
                }
                else
                {
                    // Both the list and totalCount keep their empty values, null and 0, on this
                    // path.
                    msgCode = messageReturn.Error_Code;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return modelReturn;
        }

        /// <summary>
        /// Unlike every other member here this is an instance method, so callers need a
        /// Tb_PrjPriceGroup_Engine object even though no instance state is used.
        /// </summary>
        public Tb_PrjPriceGroup GetSingleObject(int f_Id)
        {
            bool isSuccess;
            string msgCode;
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        public Tb_PrjPriceGroup GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPriceGroup modelReturn = null;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageReturn = new MessageObject();
                EnumRequestResult gateWayResult = EnumRequestResult.None;

                // The id is sent as a boxed int in BizObject, whereas Delete sends its id as a
                // string.
                messageObject.BizObject = f_Id;
                messageObject.ActionId = EnumActionId.Tb_PrjPriceGroup;
                messageObject.FunctionId = EnumFunctionId.GetSingleObject;
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject gives a null record with isSuccess true, so check the
                    // record as well as the flag.
                    modelReturn = (Tb_PrjPriceGroup)messageReturn.BizObject;
                }
                else
                {
                    msgCode = messageReturn.Error_Code;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return modelReturn;
        }

        /// <summary>
        /// Returns 0 on failure, which this overload cannot tell apart from a successful reply of
        /// 0.
        /// </summary>
        public static int Save(Tb_PrjPriceGroup obj)
        {
            bool isSuccess;
            string msgCode;
            return Save(obj, out isSuccess, out msgCode);
        }

        public static int Save(Tb_PrjPriceGroup obj, out bool isSuccess, out string msgCode)
        {
            // 0 is the failure value and is returned unchanged when the reply is not Success.
            int modelReturn = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageReturn = new MessageObject();
                EnumRequestResult gateWayResult = EnumRequestResult.None;

                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_PrjPriceGroup;
                messageObject.FunctionId = EnumFunctionId.Save;
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing requires a boxed int from the gateway; a null payload throws
                    // NullReferenceException and a boxed long throws InvalidCastException, both
                    // rethrown below.
                    modelReturn = (int)messageReturn.BizObject;
                }
                else
                {
                    // The result stays 0, so only isSuccess and msgCode show that the save failed.
                    msgCode = messageReturn.Error_Code;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return modelReturn;
        }

        /// <summary>
        /// Batch insert. The untyped obj and functionIdCode must match what SaveList expects
        /// on the gateway side. The reply is returned without a cast.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Starts as null, so a failed batch returns null rather than any count.
            object modelReturn = null;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageReturn = new MessageObject();
                EnumRequestResult gateWayResult = EnumRequestResult.None;

                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_PrjPriceGroup;
                messageObject.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode is forwarded unchanged as FunctionIdCode; nothing on this side
                // checks it.
                messageObject.FunctionIdCode = functionIdCode;
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The raw reply payload is returned with no cast, so the caller must know its
                    // type and cast it.
                    modelReturn = messageReturn.BizObject;
                }
                else
                {
                    msgCode = messageReturn.Error_Code;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return modelReturn;
        }

        //无参数Delete存储过程适用删除ById
		public static int Delete(string strId)
        {
            // Both status outputs are discarded, so a returned 0 may mean failure or a real 0 from
            // the gateway.
            bool isSuccess;
            string msgCode;
            return Delete(strId, out isSuccess, out msgCode);
        }

        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int modelReturn = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageReturn = new MessageObject();
                EnumRequestResult gateWayResult = EnumRequestResult.None;

                // The id travels as the caller's string; the int overloads convert first, so every
                // Delete request carries a string id.
                messageObject.BizObject = strId;
                messageObject.ActionId = EnumActionId.Tb_PrjPriceGroup;
                messageObject.FunctionId = EnumFunctionId.Delete;
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply payload must unbox to int, just as in Save.
                    modelReturn = (int)messageReturn.BizObject;
                }
                else
                {
                    msgCode = messageReturn.Error_Code;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return modelReturn;
        }
        /// <summary>
        /// Converts with ToString before delegating, so Delete(42) sends the same message as
        /// Delete("42").
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// Same conversion, keeping the status outputs for the caller.
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess;
            string msgCode;
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// parameter carries the values to write while storSeq, a string, is sent as
        /// FunctionIdCode; FunctionId is always Update.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int modelReturn = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageReturn = new MessageObject();
                EnumRequestResult gateWayResult = EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_PrjPriceGroup;
                messageObject.FunctionId = EnumFunctionId.Update;
                // This is the only place storSeq appears in the request, since FunctionId is fixed
                // just above.
                messageObject.FunctionIdCode = storSeq;
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply payload is unboxed to int as in Save and Delete.
                    modelReturn = (int)messageReturn.BizObject;
                }
                else
                {
                    msgCode = messageReturn.Error_Code;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return modelReturn;
        }

        /// <summary>
        /// Builds one Tb_PrjPriceGroup per row through its DataRow constructor, keeping row order;
        /// an empty table gives an empty list and a null dt throws when Rows is read.
        /// </summary>
        public static List<Tb_PrjPriceGroup> GetListFromDataTable(DataTable dt)
        {            
            List<Tb_PrjPriceGroup> obj = new List<Tb_PrjPriceGroup>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    obj.Add(new Tb_PrjPriceGroup(dr));
                }
            }
            catch (Exception exc)
            {
                // An exception from any row's constructor is rethrown and the rows already
                // converted are discarded with the list.
                throw exc;
            }         
            // Never null: without an exception, the caller always gets a list, possibly empty.
            return obj;
        }        
    }
}
