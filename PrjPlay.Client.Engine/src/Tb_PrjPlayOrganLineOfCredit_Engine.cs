/*
 * Sends every data operation on Tb_PrjPlayOrganLineOfCredit records to a remote gateway and
 * unpacks the reply. The operations are a dataset query, a full select, a paged select, a single
 * fetch, a save, a batch save, a delete and a parameterised update. Each gateway call builds a
 * fresh MessageObject: BizObject holds the payload, EnumActionId.Tb_PrjPlayOrganLineOfCredit sets
 * the target and an EnumFunctionId names the operation. The call goes through
 * GateWayClient.Services, and the reply's BizObject is cast only when EnumResult is Success;
 * otherwise Error_Code is copied out. Most operations pair a short overload that discards the
 * status with a full overload, which has isSuccess and msgCode out parameters and does the work.
 * GetListFromDataTable works locally, and no state is kept between calls.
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
    /// <summary>Tb_PrjPlayOrganLineOfCredit_Engine</summary>
    public class Tb_PrjPlayOrganLineOfCredit_Engine
    {
        /// <summary>Get Tb_PrjPlayOrganLineOfCredit Infos, All Parameters.</summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">query Stored Procedure internal sequence number</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // These locals exist only to fill the full overload's out parameters and are then
            // dropped, so on failure this overload returns null and the gateway's Error_Code is
            // not visible to the caller.
            bool isSuccess = false;
            string msgCode = "";

            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>Get Tb_PrjPlayOrganLineOfCredit Infos, All Parameters.</summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">query Stored Procedure internal sequence number</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the reply reports Success, so a null return can mean a failed call
            // or a successful reply that carried a null payload.
            DataSet dsResult = null;

            try
            {
                // The out parameters are reset before anything else so every return path leaves
                // them defined: false and empty until a reply says otherwise.
                isSuccess = false;
                msgCode = "";

                MessageObject objSend = new MessageObject();
                MessageObject objReceive = new MessageObject();
                EnumRequestResult enumResult = default(EnumRequestResult);

                // The whole RequestParameter travels as the payload, and storSeq is forwarded
                // untouched as FunctionIdCode; nothing here checks or interprets it.
                objSend.BizObject = parameter;
                objSend.ActionId = EnumActionId.Tb_PrjPlayOrganLineOfCredit;
                objSend.FunctionId = EnumFunctionId.GetDataSet;
                objSend.FunctionIdCode = storSeq;

                // One synchronous round trip; the reply replaces the placeholder MessageObject
                // created above, and any exception from the call goes to the catch below.
                objReceive = GateWayClient.Services(objSend);

                enumResult = objReceive.EnumResult;
                // Only Success unpacks the payload; any other EnumResult value leaves dsResult
                // null and hands the reply's Error_Code back through msgCode.
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Direct cast: a payload of another type raises InvalidCastException, which is
                    // rethrown below, while a null payload gives null with isSuccess still true.
                    dsResult = (DataSet)objReceive.BizObject;
                }
                else
                {
                    msgCode = objReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Any exception from building the request, calling the gateway or casting the
                // reply reaches the caller instead of being turned into a false isSuccess.
                throw (ex);
            }

            return dsResult;
        }

        /// <summary>Get all Tb_PrjPlayOrganLineOfCredit infos.</summary>
        /// <returns>List Tb_PrjPlayOrganLineOfCredit</returns>
        public static List<Tb_PrjPlayOrganLineOfCredit> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";

            // The request carries a newly constructed RequestParameter rather than one supplied by
            // the caller, and the status outputs are discarded.
            RequestParameter parameter = new RequestParameter();
            // Sequence 0 selects SelectAll.
            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>Get all Tb_PrjPlayOrganLineOfCredit infos.</summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">query Stored Procedure internal sequence number</param>
        /// <returns>List Tb_PrjPlayOrganLineOfCredit</returns>
        public static List<Tb_PrjPlayOrganLineOfCredit> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Delegates with the status discarded, so a failed call and a successful call that
            // returned null look the same to the caller.
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>Get all Tb_PrjPlayOrganLineOfCredit infos.</summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">query Stored Procedure internal sequence number</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>List Tb_PrjPlayOrganLineOfCredit</returns>
        public static List<Tb_PrjPlayOrganLineOfCredit> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null until a Success reply arrives; callers get null, not an empty list, when the
            // gateway reports failure.
            List<Tb_PrjPlayOrganLineOfCredit> lstResult = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objSend = new MessageObject();
                MessageObject objReceive = new MessageObject();
                EnumRequestResult enumResult = default(EnumRequestResult);

                objSend.BizObject = parameter;
                objSend.ActionId = EnumActionId.Tb_PrjPlayOrganLineOfCredit;

                // Maps the int storSeq onto ten SelectAll variants: 0 sends SelectAll and n from 1
                // to 9 sends SelectAll_n, so storSeq 3 sends SelectAll_3. A value outside 0 to 9
                // matches no case, and this switch then assigns no FunctionId, leaving whatever
                // value the new MessageObject already holds.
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

                // Sent only after FunctionId is chosen, because in this request FunctionId is the
                // one field that tells the SelectAll variants apart.
                objReceive = GateWayClient.Services(objSend);

                enumResult = objReceive.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Cast to the entity list: a payload of another type throws and is rethrown,
                    // and a null payload returns null with isSuccess true.
                    lstResult = (List<Tb_PrjPlayOrganLineOfCredit>)objReceive.BizObject;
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

        /// <summary>Get paging Tb_PrjPlayOrganLineOfCredit infos.</summary>
        /// <param name="pageIndex">View Jump Index Number</param>
        /// <param name="pageSize">Paging Size</param>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">query Stored Procedure internal sequence number</param>
        /// <param name="totalCount">totalCount</param>
        /// <returns>List Tb_PrjPlayOrganLineOfCredit</returns>
        public static List<Tb_PrjPlayOrganLineOfCredit> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Keeps totalCount as an out parameter so paging callers still receive the count,
            // while the success flag and error code are dropped.
            bool isSuccess = false;
            string msgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>Get paging Tb_PrjPlayOrganLineOfCredit infos.</summary>
        /// <param name="pageIndex">View Jump Index Number</param>
        /// <param name="pageSize">Paging Size</param>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">query Stored Procedure internal sequence number</param>
        /// <param name="totalCount">totalCount</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>List Tb_PrjPlayOrganLineOfCredit</returns>
        public static List<Tb_PrjPlayOrganLineOfCredit> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayOrganLineOfCredit> lstResult = null;

            // Assigned before the try so the out parameter is set on every path; it stays 0 unless
            // a Success reply supplies TotalCount, so a failed call returns null with totalCount
            // 0.
            totalCount = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objSend = new MessageObject();
                MessageObject objReceive = new MessageObject();
                EnumRequestResult enumResult = default(EnumRequestResult);

                objSend.BizObject = parameter;
                objSend.ActionId = EnumActionId.Tb_PrjPlayOrganLineOfCredit;
                // Paging values are forwarded as given with no range check here, so zero or
                // negative values reach the gateway unchanged.
                objSend.PageIndex = pageIndex;
                objSend.PageSize = pageSize;

                // Same 0 to 9 mapping as SelectAll, but onto the SelectList family: storSeq 0
                // sends SelectList and storSeq 7 sends SelectList_7; any other value assigns no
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
                    lstResult = (List<Tb_PrjPlayOrganLineOfCredit>)objReceive.BizObject;
                    // TotalCount is read from the reply envelope, not computed from lstResult, and
                    // it is read only on Success.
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

        /// <summary>Get single Tb_PrjPlayOrganLineOfCredit infos.</summary>
        /// <param name="f_Id">f_Id</param>
        /// <returns>Single Tb_PrjPlayOrganLineOfCredit</returns>
        public Tb_PrjPlayOrganLineOfCredit GetSingleObject(int f_Id)
        {
            // Unlike the other operations this is an instance method, so a caller needs an engine
            // object; the status is discarded and a failed lookup returns null.
            bool isSuccess = false;
            string msgCode = "";

            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>Get single Tb_PrjPlayOrganLineOfCredit infos.</summary>
        /// <param name="f_Id">f_Id</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>Single Tb_PrjPlayOrganLineOfCredit</returns>
        public Tb_PrjPlayOrganLineOfCredit GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlayOrganLineOfCredit objResult = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objSend = new MessageObject();
                MessageObject objReceive = new MessageObject();
                EnumRequestResult enumResult = default(EnumRequestResult);

                // Only the integer id is sent, boxed into BizObject, with no FunctionIdCode and no
                // sequence switch, so this lookup has a single form.
                objSend.BizObject = f_Id;
                objSend.ActionId = EnumActionId.Tb_PrjPlayOrganLineOfCredit;
                objSend.FunctionId = EnumFunctionId.GetSingleObject;

                objReceive = GateWayClient.Services(objSend);

                enumResult = objReceive.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Cast to one entity; a null payload gives null even on Success, so a null
                    // return alone does not show that the gateway failed.
                    objResult = (Tb_PrjPlayOrganLineOfCredit)objReceive.BizObject;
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

        /// <summary>Save Tb_PrjPlayOrganLineOfCredit.</summary>
        /// <param name="obj">Tb_PrjPlayOrganLineOfCredit</param>
        /// <returns>Operation Number</returns>
        public static int Save(Tb_PrjPlayOrganLineOfCredit obj)
        {
            bool isSuccess = false;
            string msgCode = "";

            // A return of 0 covers both a failed save and a successful reply whose payload is 0;
            // the full overload tells them apart.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>Save Tb_PrjPlayOrganLineOfCredit.</summary>
        /// <param name="obj">obj</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>Operation Number</returns>
        public static int Save(Tb_PrjPlayOrganLineOfCredit obj, out bool isSuccess, out string msgCode)
        {
            int iResult = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objSend = new MessageObject();
                MessageObject objReceive = new MessageObject();
                EnumRequestResult enumResult = default(EnumRequestResult);

                // The entity itself is the payload; the integer in the reply is handed back
                // unchanged as the operation number.
                objSend.BizObject = obj;
                objSend.ActionId = EnumActionId.Tb_PrjPlayOrganLineOfCredit;
                objSend.FunctionId = EnumFunctionId.Save;

                objReceive = GateWayClient.Services(objSend);

                enumResult = objReceive.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast: the payload must be a boxed int, and a null or differently
                    // typed payload throws here and is rethrown instead of giving 0.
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

        /// <summary>SaveList Tb_PrjPlayOrganLineOfCredit.</summary>
        /// <param name="obj">Tb_PrjPlayOrganLineOfCredit</param>
        /// <param name="functionIdCode">query Stored Procedure internal sequence number</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>Operation Object</returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Null on failure; on success it is whatever object the reply carried, which may
            // itself be null.
            object objResult = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objSend = new MessageObject();
                MessageObject objReceive = new MessageObject();
                EnumRequestResult enumResult = default(EnumRequestResult);

                // The only operation whose input and output are both untyped: obj is sent as-is
                // and the reply is returned uncast, so the caller must know the shape on both
                // sides. functionIdCode is passed through verbatim as FunctionIdCode.
                objSend.BizObject = obj;
                objSend.ActionId = EnumActionId.Tb_PrjPlayOrganLineOfCredit;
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

        /// <summary>Delete Tb_PrjPlayOrganLineOfCredit one record.</summary>
        /// <param name="strId">strId</param>
        /// <returns>Operation Number</returns>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";

            // Status is discarded, so 0 is returned both when the delete fails and when the
            // reply's operation number is 0.
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>Delete Tb_PrjPlayOrganLineOfCredit one record.</summary>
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

                // The id travels as a string; the int overloads below convert first with ToString,
                // so f_Id 42 is sent as "42".
                objSend.BizObject = strId;
                objSend.ActionId = EnumActionId.Tb_PrjPlayOrganLineOfCredit;
                objSend.FunctionId = EnumFunctionId.Delete;

                objReceive = GateWayClient.Services(objSend);

                enumResult = objReceive.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The operation number must arrive as a boxed int; a null or other payload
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

        /// <summary>Delete Tb_PrjPlayOrganLineOfCredit one record.</summary>
        /// <param name="f_Id">f_Id</param>
        /// <returns>Operation Number</returns>
        public static int Delete(int f_Id)
        {
            // Converts and delegates to the string overload, so an int id and its string form
            // produce the same request.
            return (Delete(f_Id.ToString()));
        }

        /// <summary>Delete Tb_PrjPlayOrganLineOfCredit one record.</summary>
        /// <param name="f_Id">f_Id</param>
        /// <param name="isSuccess">isSuccess</param>
        /// <param name="msgCode">msgCode</param>
        /// <returns>Operation Number</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion as above, with the status passed straight through from the string
            // overload.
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

            // Status is discarded, so a failed update and an update reporting 0 both return 0.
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
                objSend.ActionId = EnumActionId.Tb_PrjPlayOrganLineOfCredit;
                objSend.FunctionId = EnumFunctionId.Update;
                // Here storSeq is a string forwarded verbatim as FunctionIdCode, unlike SelectAll
                // and SelectList, which take an int and map it onto separate FunctionId values.
                objSend.FunctionIdCode = storSeq;

                objReceive = GateWayClient.Services(objSend);

                enumResult = objReceive.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxed to int as the operation number; any non-Success reply leaves iResult
                    // at 0.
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

        /// <summary>Get Tb_PrjPlayOrganLineOfCredit Infos By DataTable.</summary>
        /// <param name="dt">DataTable</param>
        /// <returns>List Tb_PrjPlayOrganLineOfCredit</returns>
        public static List<Tb_PrjPlayOrganLineOfCredit> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so an empty table yields an empty list, never null.
            List<Tb_PrjPlayOrganLineOfCredit> lstResult = new List<Tb_PrjPlayOrganLineOfCredit>();

            try
            {
                // Rows are converted in table order, one entity per row, through the entity's
                // DataRow constructor. A null table throws at dt.Rows, and a row the constructor
                // rejects stops the loop; either exception is rethrown and no partial list is
                // returned.
                foreach (DataRow dr in dt.Rows)
                {
                    lstResult.Add(new Tb_PrjPlayOrganLineOfCredit(dr));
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
