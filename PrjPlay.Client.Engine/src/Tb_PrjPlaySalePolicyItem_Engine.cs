/*
 * Forwards every data operation on Tb_PrjPlaySalePolicyItem records to a remote gateway as one
 * request and reads back the reply. The operations are a dataset query, a full select, a paged
 * select, a single fetch, a save, a batch save, a delete and a parameterised update. Each request
 * is a new MessageObject carrying the payload in BizObject, EnumActionId.Tb_PrjPlaySalePolicyItem
 * as its target and an EnumFunctionId for the operation. It is sent through
 * GateWayClient.Services, and the reply's payload is cast only when EnumResult is Success, with
 * Error_Code reported otherwise. Most operations have a short overload that drops the status and a
 * full overload with isSuccess and msgCode outputs. GetListFromDataTable runs locally, and no
 * state survives between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PrjPlay.Model;
using PrjPlay.Utils;
using Global.Common.Model;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;

namespace PrjPlay.Client.Engine
{
    /// <summary>Tb_PrjPlaySalePolicyItem_Engine</summary>
    public class Tb_PrjPlaySalePolicyItem_Engine
    {
        /// <summary>Get Tb_PrjPlaySalePolicyItem Infos, All Parameters.</summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">query Stored Procedure internal sequence number</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // Placeholders that satisfy the full overload's out parameters and are then thrown
            // away, so a failure shows up only as a null return.
            bool isSuccess = false;
            string msgCode = "";

            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>Get Tb_PrjPlaySalePolicyItem Infos, All Parameters.</summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">query Stored Procedure internal sequence number</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Left null unless the reply reports Success, so null can mean either a failed call or
            // a successful reply with a null payload.
            DataSet dsResult = null;

            try
            {
                // Both outputs are reset first so they are defined on every return: false and
                // empty unless a Success or an error reply changes them.
                isSuccess = false;
                msgCode = "";

                MessageObject objSend = new MessageObject();
                MessageObject objReceive = new MessageObject();
                EnumRequestResult enumResult = default(EnumRequestResult);

                // The RequestParameter is sent whole as the payload, and storSeq is copied
                // unchanged into FunctionIdCode with no check here.
                objSend.BizObject = parameter;
                objSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItem;
                objSend.FunctionId = EnumFunctionId.GetDataSet;
                objSend.FunctionIdCode = storSeq;

                // Blocking round trip whose reply overwrites the placeholder created above;
                // exceptions from it go to the catch below.
                objReceive = GateWayClient.Services(objSend);

                enumResult = objReceive.EnumResult;
                // Any result other than Success leaves dsResult null and passes the reply's
                // Error_Code out through msgCode.
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A payload that is not a DataSet throws InvalidCastException and is rethrown,
                    // while a null payload returns null with isSuccess true.
                    dsResult = (DataSet)objReceive.BizObject;
                }
                else
                {
                    msgCode = objReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed on to the caller, never converted into a false isSuccess
                // with a message code.
                throw (ex);
            }

            return dsResult;
        }

        /// <summary>Get all Tb_PrjPlaySalePolicyItem infos.</summary>
        /// <returns>List Tb_PrjPlaySalePolicyItem</returns>
        public static List<Tb_PrjPlaySalePolicyItem> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";

            // A newly constructed RequestParameter is sent, so no caller values travel with this
            // request, and the status is discarded.
            RequestParameter parameter = new RequestParameter();
            // Storage sequence 0 maps to SelectAll, the default query.
            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>Get all Tb_PrjPlaySalePolicyItem infos.</summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">query Stored Procedure internal sequence number</param>
        /// <returns>List Tb_PrjPlaySalePolicyItem</returns>
        public static List<Tb_PrjPlaySalePolicyItem> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Drops the status, so the caller cannot tell a failed query from a reply that carried
            // null.
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>Get all Tb_PrjPlaySalePolicyItem infos.</summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">query Stored Procedure internal sequence number</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>List Tb_PrjPlaySalePolicyItem</returns>
        public static List<Tb_PrjPlaySalePolicyItem> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null until a Success reply, so a failed query yields null rather than an empty list.
            List<Tb_PrjPlaySalePolicyItem> lstResult = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objSend = new MessageObject();
                MessageObject objReceive = new MessageObject();
                EnumRequestResult enumResult = default(EnumRequestResult);

                objSend.BizObject = parameter;
                objSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItem;

                // Maps the int storSeq onto the SelectAll family: 0 sends SelectAll and 1 to 9
                // send SelectAll_1 to SelectAll_9, so storSeq 5 sends SelectAll_5. Any other value
                // hits no case and this switch leaves FunctionId unassigned.
                switch (storSeq)
                {
                    case 0:
                        objSend.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        objSend.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        objSend.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        objSend.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        objSend.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        objSend.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        objSend.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        objSend.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        objSend.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        objSend.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                // Sent only after the switch, since FunctionId is the one field in this request
                // that separates the SelectAll variants.
                objReceive = GateWayClient.Services(objSend);

                enumResult = objReceive.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Cast to the entity list: a wrongly typed payload throws and is rethrown, and
                    // a null payload gives null with isSuccess true.
                    lstResult = (List<Tb_PrjPlaySalePolicyItem>)objReceive.BizObject;
                }
                else
                {
                    msgCode = objReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return lstResult;
        }

        /// <summary>Get paging Tb_PrjPlaySalePolicyItem infos.</summary>
        /// <param name="pageIndex">View Jump Index Number</param>
        /// <param name="pageSize">Paging Size</param>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">query Stored Procedure internal sequence number</param>
        /// <param name="totalCount">totalCount</param>
        /// <returns>List Tb_PrjPlaySalePolicyItem</returns>
        public static List<Tb_PrjPlaySalePolicyItem> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Passes totalCount through for paging callers but discards the success flag and error
            // code.
            bool isSuccess = false;
            string msgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>Get paging Tb_PrjPlaySalePolicyItem infos.</summary>
        /// <param name="pageIndex">View Jump Index Number</param>
        /// <param name="pageSize">Paging Size</param>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">query Stored Procedure internal sequence number</param>
        /// <param name="totalCount">totalCount</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>List Tb_PrjPlaySalePolicyItem</returns>
        public static List<Tb_PrjPlaySalePolicyItem> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySalePolicyItem> lstResult = null;

            // Set before the try so the out parameter is assigned on every path; it remains 0
            // unless a Success reply provides TotalCount.
            totalCount = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objSend = new MessageObject();
                MessageObject objReceive = new MessageObject();
                EnumRequestResult enumResult = default(EnumRequestResult);

                objSend.BizObject = parameter;
                objSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItem;
                // Paging values go out exactly as given, with no range check in this method.
                objSend.PageIndex = pageIndex;
                objSend.PageSize = pageSize;

                // Same 0 to 9 scheme as SelectAll but onto the SelectList family: storSeq 0 sends
                // SelectList and storSeq 2 sends SelectList_2; any other value assigns no
                // FunctionId here.
                switch (storSeq)
                {
                    case 0:
                        objSend.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        objSend.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        objSend.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        objSend.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        objSend.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        objSend.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        objSend.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        objSend.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        objSend.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        objSend.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                objReceive = GateWayClient.Services(objSend);

                enumResult = objReceive.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    lstResult = (List<Tb_PrjPlaySalePolicyItem>)objReceive.BizObject;
                    // The count comes from the reply envelope rather than from lstResult, and it
                    // is read only when the call succeeded.
                    totalCount = objReceive.TotalCount;
                }
                else
                {
                    msgCode = objReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return lstResult;
        }

        /// <summary>Get single Tb_PrjPlaySalePolicyItem infos.</summary>
        /// <param name="f_Id">f_Id</param>
        /// <returns>Single Tb_PrjPlaySalePolicyItem</returns>
        public Tb_PrjPlaySalePolicyItem GetSingleObject(int f_Id)
        {
            // An instance method, unlike the rest of this class, so it needs an engine object; a
            // failed lookup returns null with the status discarded.
            bool isSuccess = false;
            string msgCode = "";

            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>Get single Tb_PrjPlaySalePolicyItem infos.</summary>
        /// <param name="f_Id">f_Id</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>Single Tb_PrjPlaySalePolicyItem</returns>
        public Tb_PrjPlaySalePolicyItem GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlaySalePolicyItem objResult = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objSend = new MessageObject();
                MessageObject objReceive = new MessageObject();
                EnumRequestResult enumResult = default(EnumRequestResult);

                // Just the integer id is sent, boxed into BizObject, with no FunctionIdCode and no
                // variant switch.
                objSend.BizObject = f_Id;
                objSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItem;
                objSend.FunctionId = EnumFunctionId.GetSingleObject;

                objReceive = GateWayClient.Services(objSend);

                enumResult = objReceive.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Cast to a single entity; a Success reply with a null payload also returns
                    // null, so null alone does not show a failure.
                    objResult = (Tb_PrjPlaySalePolicyItem)objReceive.BizObject;
                }
                else
                {
                    msgCode = objReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return objResult;
        }

        /// <summary>Save Tb_PrjPlaySalePolicyItem.</summary>
        /// <param name="obj">Tb_PrjPlaySalePolicyItem</param>
        /// <returns>Operation Number</returns>
        public static int Save(Tb_PrjPlaySalePolicyItem obj)
        {
            bool isSuccess = false;
            string msgCode = "";

            // Returns 0 both when the save fails and when a successful reply reports 0; use the
            // full overload to distinguish them.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>Save Tb_PrjPlaySalePolicyItem.</summary>
        /// <param name="obj">obj</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>Operation Number</returns>
        public static int Save(Tb_PrjPlaySalePolicyItem obj, out bool isSuccess, out string msgCode)
        {
            int iResult = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objSend = new MessageObject();
                MessageObject objReceive = new MessageObject();
                EnumRequestResult enumResult = default(EnumRequestResult);

                // The entity is sent as the payload, and the reply's integer is returned as the
                // operation number without change.
                objSend.BizObject = obj;
                objSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItem;
                objSend.FunctionId = EnumFunctionId.Save;

                objReceive = GateWayClient.Services(objSend);

                enumResult = objReceive.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload is unboxed as int; null or another type throws here and is
                    // rethrown instead of returning 0.
                    iResult = (int)objReceive.BizObject;
                }
                else
                {
                    msgCode = objReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return iResult;
        }

        /// <summary>SaveList Tb_PrjPlaySalePolicyItem.</summary>
        /// <param name="obj">Tb_PrjPlaySalePolicyItem</param>
        /// <param name="functionIdCode">query Stored Procedure internal sequence number</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>Operation Object</returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Null on failure; on success it holds whatever the reply carried, possibly null.
            object objResult = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objSend = new MessageObject();
                MessageObject objReceive = new MessageObject();
                EnumRequestResult enumResult = default(EnumRequestResult);

                // Input and output are both untyped: obj goes out unchanged and the reply comes
                // back uncast, so the caller must know both shapes. functionIdCode is forwarded
                // verbatim as FunctionIdCode.
                objSend.BizObject = obj;
                objSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItem;
                objSend.FunctionId = EnumFunctionId.SaveList;
                objSend.FunctionIdCode = functionIdCode;

                objReceive = GateWayClient.Services(objSend);

                enumResult = objReceive.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    objResult = objReceive.BizObject;
                }
                else
                {
                    msgCode = objReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return objResult;
        }

        /// <summary>Delete Tb_PrjPlaySalePolicyItem one record.</summary>
        /// <param name="strId">strId</param>
        /// <returns>Operation Number</returns>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";

            // With the status dropped, a failed delete and a delete reporting 0 both return 0.
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>Delete Tb_PrjPlaySalePolicyItem one record.</summary>
        /// <param name="strId">strId</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>Operation Number</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int iResult = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objSend = new MessageObject();
                MessageObject objReceive = new MessageObject();
                EnumRequestResult enumResult = default(EnumRequestResult);

                // The id is sent as a string; the int overloads below call ToString first, so f_Id
                // 7 is sent as "7".
                objSend.BizObject = strId;
                objSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItem;
                objSend.FunctionId = EnumFunctionId.Delete;

                objReceive = GateWayClient.Services(objSend);

                enumResult = objReceive.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The operation number must be a boxed int; any other payload, including null,
                    // throws at this unbox and is rethrown.
                    iResult = (int)objReceive.BizObject;
                }
                else
                {
                    msgCode = objReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return iResult;
        }

        /// <summary>Delete Tb_PrjPlaySalePolicyItem one record.</summary>
        /// <param name="f_Id">f_Id</param>
        /// <returns>Operation Number</returns>
        public static int Delete(int f_Id)
        {
            // Converts the id and delegates, so both overload families send the same request for
            // the same id.
            return (Delete(f_Id.ToString()));
        }

        /// <summary>Delete Tb_PrjPlaySalePolicyItem one record.</summary>
        /// <param name="f_Id">f_Id</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>Operation Number</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion, with the status forwarded from the string overload.
            return (Delete(f_Id.ToString(), out isSuccess, out msgCode));
        }

        /// <summary>Update by User Parameter.</summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">Fill in The parameter of the Stored Procedure internal serial number</param>
        /// <returns>Operation Number</returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            // Status is discarded, so a failure and a reported 0 both return 0.
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>Update by User Parameter.</summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">Fill in The parameter of the Stored Procedure internal serial number</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>Operation Number</returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int iResult = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objSend = new MessageObject();
                MessageObject objReceive = new MessageObject();
                EnumRequestResult enumResult = default(EnumRequestResult);

                objSend.BizObject = parameter;
                objSend.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItem;
                objSend.FunctionId = EnumFunctionId.Update;
                // The string storSeq is passed through verbatim as FunctionIdCode, unlike the int
                // sequence that SelectAll and SelectList map onto FunctionId values.
                objSend.FunctionIdCode = storSeq;

                objReceive = GateWayClient.Services(objSend);

                enumResult = objReceive.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply payload is unboxed as the operation number; a non-Success reply
                    // leaves 0.
                    iResult = (int)objReceive.BizObject;
                }
                else
                {
                    msgCode = objReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return iResult;
        }

        /// <summary>Get Tb_PrjPlaySalePolicyItem Infos By DataTable.</summary>
        /// <param name="dt">DataTable</param>
        /// <returns>List Tb_PrjPlaySalePolicyItem</returns>
        public static List<Tb_PrjPlaySalePolicyItem> GetListFromDataTable(DataTable dt)
        {
            // Allocated before the loop, so a table with no rows gives an empty list rather than
            // null.
            List<Tb_PrjPlaySalePolicyItem> lstResult = new List<Tb_PrjPlaySalePolicyItem>();

            try
            {
                // Each row becomes one entity through the entity's DataRow constructor, in table
                // order. A null table throws at dt.Rows, and a row the constructor rejects stops
                // the loop; the exception is rethrown and no partial list comes back.
                foreach (DataRow dr in dt.Rows)
                {
                    lstResult.Add(new Tb_PrjPlaySalePolicyItem(dr));
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return lstResult;
        }
    }
}
