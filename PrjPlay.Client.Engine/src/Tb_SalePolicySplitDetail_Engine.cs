/*
 * Reads and writes sale-policy split detail records through the remote gateway, one request per
 * call. Each operation pairs a short overload, which drops isSuccess and msgCode, with a full
 * overload that builds the request, waits for the reply and unpacks it. The payload is cast to a
 * DataSet, a list, a single record or an int, or handed back uncast by SaveList. Failure shows as
 * isSuccess false, the reply's Error_Code in msgCode and a null or 0 result, while exceptions from
 * the gateway call or the casts go to the caller. The class has no fields; GetListFromDataTable is
 * the only member that sends nothing and converts rows locally.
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
    /// Client-side access to sale-policy split detail records. Every call builds a MessageObject
    /// tagged with Tb_SalePolicySplitDetail and a FunctionId, sends it through
    /// GateWayClient.Services, and reads the result back from the reply's BizObject.
    /// </summary>
    public class Tb_SalePolicySplitDetail_Engine
    {
        /// <summary>
        /// Status outputs are dropped, so null here stands for both a failed request and a
        /// successful reply that carried no DataSet.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess;
            string msgCode;
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq is a string passed through as FunctionIdCode untouched, while FunctionId is
        /// always GetDataSet.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Remains null on every path that does not reach the Success branch.
            System.Data.DataSet modelReturn = null;

            try
            {
                // Assigned inside the try so that each returning path has set both outputs before
                // the gateway is called.
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageReturn = new MessageObject();
                EnumRequestResult gateWayResult = EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_SalePolicySplitDetail;
                messageObject.FunctionId = EnumFunctionId.GetDataSet;
                messageObject.FunctionIdCode = storSeq;

                // A single blocking call to the gateway; everything the method returns is read
                // from this reply.
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                // Any result other than Success, including None, takes the error branch.
                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A payload of another type makes this cast throw InvalidCastException, which
                    // reaches the caller through the catch.
                    modelReturn = (System.Data.DataSet)messageReturn.BizObject;
                }
                else
                {
                    // The result stays null and isSuccess false; msgCode is the only detail the
                    // caller receives.
                    msgCode = messageReturn.Error_Code;
                }
            }
            catch (Exception exc)
            {
                // Exceptions are passed on to the caller rather than reported through isSuccess.
                throw exc;
            }

            return modelReturn;
        }

        /// <summary>
        /// Uses an empty RequestParameter with storSeq 0, which maps to SelectAll.
        /// </summary>
        public static List<Tb_SalePolicySplitDetail> SelectAll()
        {
            // isSuccess and msgCode are discarded, so only a null result signals failure to the
            // caller.
            bool isSuccess;
            string msgCode;
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Keeps the filter and storSeq but drops the status outputs; a null list can mean failure
        /// or a null payload from a successful reply.
        /// </summary>
        public static List<Tb_SalePolicySplitDetail> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess;
            string msgCode;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// storSeq picks the FunctionId: 0 maps to SelectAll, 1 to ByRParam, 2 to ByRParamOrder,
        /// and 3 to 9 to ByRParam3 through ByRParam9. Any value outside 0 to 9 matches no case, so
        /// FunctionId keeps whatever a fresh MessageObject holds and the request is still sent.
        /// </summary>
        public static List<Tb_SalePolicySplitDetail> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null unless the gateway answers Success, which lets callers tell failure from an
            // empty list.
            List<Tb_SalePolicySplitDetail> modelReturn = null;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageReturn = new MessageObject();
                EnumRequestResult gateWayResult = EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_SalePolicySplitDetail;
                // The cases differ only in FunctionId: storSeq n from 1 to 9 sends SelectAll_n, so
                // storSeq 7 sends SelectAll_7, and parameter is attached the same way in every
                // case.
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
                
                // Sent whether or not a case matched above.
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload casts to a null list, so isSuccess may be true while the
                    // result is null.
                    modelReturn = (List<Tb_SalePolicySplitDetail>)messageReturn.BizObject;
                }
                else
                {
                    // The list stays null; msgCode gives the gateway's reason.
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
        /// totalCount is still passed out here because it comes from the reply, not from counting
        /// the returned items.
        /// </summary>
        public static List<Tb_SalePolicySplitDetail> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess;
            string msgCode;
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// pageIndex and pageSize are not range-checked here; whatever the caller passes is sent to
        /// the gateway.
        /// </summary>
        public static List<Tb_SalePolicySplitDetail> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {            
            List<Tb_SalePolicySplitDetail> modelReturn = null;
            // Assigned before the try so it is defined on every return, and left at 0 if the
            // request fails.
            totalCount = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageReturn = new MessageObject();
                EnumRequestResult gateWayResult = EnumRequestResult.None;

                // parameter goes out as the payload together with the paging fields set just
                // below.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_SalePolicySplitDetail;
                // Copied as given; for example pageIndex 3 with pageSize 50 is sent unchanged as
                // those two numbers.
                messageObject.PageIndex = pageIndex;
                messageObject.PageSize = pageSize;
                // The storSeq mapping is the same as in SelectAll, but uses the Paging variants.
                // For example, storSeq 2 maps to SelectList_2. Values outside 0
                // to 9 leave FunctionId unset here as well.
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
                // Paging fields and the chosen function id travel in the same message.
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    modelReturn = (List<Tb_SalePolicySplitDetail>)messageReturn.BizObject;
                    // Taken from the reply's TotalCount only on Success, so it can exceed the
                    // number of items in the page, such as 120 against a page of 50.
                    totalCount = messageReturn.TotalCount;
                }
                else
                {
                    // The list stays null and totalCount stays 0 on this path.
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
        /// An instance method, unlike the rest of the class, so callers must create an engine
        /// object although no instance state is read.
        /// </summary>
        public Tb_SalePolicySplitDetail GetSingleObject(int f_Id)
        {
            bool isSuccess;
            string msgCode;
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Same flow as the other single-call methods, with the record id as the payload.
        /// </summary>
        public Tb_SalePolicySplitDetail GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SalePolicySplitDetail modelReturn = null;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageReturn = new MessageObject();
                EnumRequestResult gateWayResult = EnumRequestResult.None;

                // The id is boxed as an int here, while Delete sends its id as a string.
                messageObject.BizObject = f_Id;
                messageObject.ActionId = EnumActionId.Tb_SalePolicySplitDetail;
                messageObject.FunctionId = EnumFunctionId.GetSingleObject;
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload yields a null record with isSuccess true, so both should be
                    // checked.
                    modelReturn = (Tb_SalePolicySplitDetail)messageReturn.BizObject;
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
        /// A failure returns 0, which this short form cannot separate from a real 0 returned by the
        /// gateway.
        /// </summary>
        public static int Save(Tb_SalePolicySplitDetail obj)
        {
            bool isSuccess;
            string msgCode;
            return Save(obj, out isSuccess, out msgCode);
        }

        public static int Save(Tb_SalePolicySplitDetail obj, out bool isSuccess, out string msgCode)
        {
            // 0 is both the starting value and what the caller gets when the reply is not Success.
            int modelReturn = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageReturn = new MessageObject();
                EnumRequestResult gateWayResult = EnumRequestResult.None;

                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_SalePolicySplitDetail;
                messageObject.FunctionId = EnumFunctionId.Save;
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Needs a boxed int in the reply; a null payload throws NullReferenceException
                    // and a boxed long throws InvalidCastException, both rethrown.
                    modelReturn = (int)messageReturn.BizObject;
                }
                else
                {
                    // The result stays 0; only isSuccess and msgCode show that the save failed.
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
        /// Batch insert. obj is passed through untyped and functionIdCode becomes FunctionIdCode,
        /// so both the payload shape and the code have to match what the gateway expects for
        /// SaveList.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Null on failure, and otherwise whatever the gateway placed in BizObject.
            object modelReturn = null;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject messageReturn = new MessageObject();
                EnumRequestResult gateWayResult = EnumRequestResult.None;

                // The payload is not inspected or converted before sending.
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_SalePolicySplitDetail;
                messageObject.FunctionId = EnumFunctionId.SaveList;
                messageObject.FunctionIdCode = functionIdCode;
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned as a plain object; the caller has to know and cast the payload
                    // type.
                    modelReturn = messageReturn.BizObject;
                }
                else
                {
                    // The result stays null when the batch fails.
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
            // Discards the status outputs, so a return of 0 may mean failure or a real 0 from the
            // gateway.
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

                // The string id is sent as is; the int overloads below turn their id into a string
                // first, so each Delete request carries a string.
                messageObject.BizObject = strId;
                messageObject.ActionId = EnumActionId.Tb_SalePolicySplitDetail;
                messageObject.FunctionId = EnumFunctionId.Delete;
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must unbox to int, as with Save.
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
        /// Uses ToString, so Delete(15) produces the same request as Delete("15").
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// Same conversion as above, with the status outputs handed back to the caller.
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
        /// FunctionId is fixed to Update; parameter holds the values and storSeq, a string, goes
        /// out as FunctionIdCode.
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
                messageObject.ActionId = EnumActionId.Tb_SalePolicySplitDetail;
                messageObject.FunctionId = EnumFunctionId.Update;
                // The only place storSeq enters the request.
                messageObject.FunctionIdCode = storSeq;
                messageReturn = GateWayClient.Services(messageObject);
                gateWayResult = messageReturn.EnumResult;

                if (gateWayResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Expects a boxed int from the gateway, like Save and Delete.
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
        /// Converts each row with the Tb_SalePolicySplitDetail DataRow constructor in row order; an
        /// empty table returns an empty list and a null dt throws when Rows is read.
        /// </summary>
        public static List<Tb_SalePolicySplitDetail> GetListFromDataTable(DataTable dt)
        {            
            List<Tb_SalePolicySplitDetail> obj = new List<Tb_SalePolicySplitDetail>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row becomes a new model object, so the list does not share rows with
                    // the table.
                    obj.Add(new Tb_SalePolicySplitDetail(dr));
                }
            }
            catch (Exception exc)
            {
                // A constructor failure on any row is rethrown, and the partly filled list is not
                // returned.
                throw exc;
            }         
            // Without an exception the result is always a list, empty when the table has no rows.
            return obj;
        }        
    }
}
