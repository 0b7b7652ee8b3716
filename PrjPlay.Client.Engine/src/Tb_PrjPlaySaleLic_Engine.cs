/*
 * Reads and writes Tb_PrjPlaySaleLic records on the client side by sending a MessageObject through
 * Ticket.GateWayClient.GateWayClient.Services, with no direct database access. Each operation
 * comes as a short overload that discards the outcome and a full overload that reports it through
 * isSuccess and msgCode. The full overloads follow the same steps: put the payload in BizObject,
 * set ActionId to Tb_PrjPlaySaleLic, choose a FunctionId (adding FunctionIdCode, paging or a query
 * key where the operation uses them), send, and cast the reply's BizObject only when EnumResult is
 * Success. No state is kept between calls. GetListFromDataTable is a local helper that turns
 * DataTable rows into model objects without contacting the gateway.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using PrjPlay.Model;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Every member is static except the two GetSingleObject overloads, so those are the only ones
    /// that need an instance of this class.
    /// </summary>
    public class Tb_PrjPlaySaleLic_Engine
    {
        #region Base Method

        /// <summary>
        /// The short overload drops the status, so a caller sees a failed request only as a null
        /// DataSet. Exceptions from the gateway still reach the caller.
        /// </summary>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySaleLic_Engine.GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Here storSeq is a string sent as FunctionIdCode alongside FunctionId GetDataSet. It does
        /// not go through the 0..9 switch that SelectAll uses, so the gateway decides what the code
        /// means.
        /// </summary>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the reply is Success, so null is what the caller receives on every
            // non-success reply.
            DataSet ds = null;
            try
            {
                // These defaults are what the caller sees when the reply is not Success: isSuccess
                // stays false and msgCode is replaced by the reply's Error_Code.
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                // This instance is replaced by the object that Services returns, so only its
                // declared type matters.
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.None;
                // The whole RequestParameter travels as the payload. ActionId selects the table
                // and FunctionId the operation on the gateway side.
                outMessage.BizObject = parameter;
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySaleLic;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.GetDataSet;
                outMessage.FunctionIdCode = storSeq;

                // The call is synchronous and returns the reply message directly. If it throws,
                // the catch passes the exception on and nothing is returned.
                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                // Only Success yields data. Any other EnumResult, including None, takes the else
                // branch.
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast relies on the gateway putting a DataSet in BizObject for this
                    // FunctionId. Any other type throws InvalidCastException, which the catch
                    // rethrows.
                    ds = (DataSet)cinMessage.BizObject;
                }
                else
                {
                    // The gateway's error code is passed through unchanged, and the DataSet stays
                    // null.
                    msgCode = cinMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are not folded into isSuccess or msgCode. They propagate to the
                // caller.
                throw ex;
            }
            return ds;
        }



        /// <summary>
        /// Empty parameter with key 0, which maps to SelectAll.
        /// </summary>
        public static List<Tb_PrjPlaySaleLic> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            Global.Common.Model.RequestParameter parameter = new Global.Common.Model.RequestParameter();
            int storSeq = 0;
            return Tb_PrjPlaySaleLic_Engine.SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Same request as the full overload with the status discarded, so a null list is the only
        /// sign that the request did not succeed.
        /// </summary>
        public static List<Tb_PrjPlaySaleLic> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySaleLic_Engine.SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq 0..9 selects SelectAll to SelectAll_9. For example, 7 sends
        /// SelectAll_7. Other values are not rejected and leave FunctionId as the new
        /// MessageObject holds it.
        /// </summary>
        public static List<Tb_PrjPlaySaleLic> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Remains null unless the reply is Success.
            List<Tb_PrjPlaySaleLic> objList = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.None;
                // Unlike GetDataSet, no FunctionIdCode is set. The query variant is carried in
                // FunctionId itself.
                outMessage.BizObject = parameter;
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySaleLic;
                // Each case only assigns FunctionId, and the switch has no default branch.
                switch (storSeq)
                {
                    case 0:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_9;
                        break;
                }

                // Sent even when storSeq matched no case. For example, storSeq 12 still reaches
                // this call.
                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast expects BizObject to be a List of Tb_PrjPlaySaleLic. Any other type
                    // throws InvalidCastException, which the catch rethrows.
                    objList = (List<Tb_PrjPlaySaleLic>)cinMessage.BizObject;
                }
                else
                {
                    // On failure the list stays null and only the error code is reported.
                    msgCode = cinMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objList;
        }

        /// <summary>
        /// totalCount comes back 0 when the request fails, because the full overload sets it before
        /// the try.
        /// </summary>
        public static List<Tb_PrjPlaySaleLic> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySaleLic_Engine.SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Same 0..9 key mapping as SelectAll, but onto the SelectList functions. pageIndex
        /// and pageSize are passed through. Their base and limits are the gateway's rules.
        /// </summary>
        public static List<Tb_PrjPlaySaleLic> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySaleLic> objList = null;
            // Assigned before the try so the out parameter has a value on the failure branch. It
            // changes only on Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.None;
                outMessage.BizObject = parameter;
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySaleLic;
                // Paging values are set on the message itself, not inside the RequestParameter
                // payload.
                outMessage.PageIndex = pageIndex;
                outMessage.PageSize = pageSize;

                switch (storSeq)
                {
                    case 0:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectList;
                        break;
                    case 1:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_9;
                        break;
                }

                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    objList = (List<Tb_PrjPlaySaleLic>)cinMessage.BizObject;
                    // Read from the reply's TotalCount rather than counted from objList, so it can
                    // differ from the number of rows in this page.
                    totalCount = cinMessage.TotalCount;
                }
                else
                {
                    // On failure totalCount stays 0 and the list stays null.
                    msgCode = cinMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objList;
        }

        /// <summary>
        /// Discards the status, so null is the only sign that the lookup failed.
        /// </summary>
        public Tb_PrjPlaySaleLic GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        public Tb_PrjPlaySaleLic GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlaySaleLic obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.None;
                // The bare integer id is the payload, boxed into BizObject. No RequestParameter is
                // used.
                outMessage.BizObject = f_Id;
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySaleLic;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.GetSingleObject;
                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast expects a single Tb_PrjPlaySaleLic in the reply.
                    obj = (Tb_PrjPlaySaleLic)cinMessage.BizObject;
                }
                else
                {
                    msgCode = cinMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj;
        }

        /// <summary>
        /// Returns 0 on failure because returnCount starts at 0. On success it returns whatever int
        /// the gateway sends back.
        /// </summary>
        public static int Save(Tb_PrjPlaySaleLic obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySaleLic_Engine.Save(obj, out isSuccess, out msgCode);
        }
        public static int Save(Tb_PrjPlaySaleLic obj, out bool isSuccess, out string msgCode)
        {
            int returnCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.None;
                // The model object is sent whole, and no FunctionIdCode is set for Save.
                outMessage.BizObject = obj;
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySaleLic;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.Save;
                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This is an unboxing cast, so BizObject must hold exactly an int. Any other
                    // type throws InvalidCastException, which is rethrown.
                    returnCount = (int)cinMessage.BizObject;
                }
                else
                {
                    msgCode = cinMessage.Error_Code;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnCount;
        }
        /// <summary>
        /// Only a full overload exists. Payload and result are untyped object, so the caller must
        /// know what the gateway expects and returns for the given functionIdCode. On failure it
        /// returns null.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object returnObj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.None;
                outMessage.BizObject = obj;
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySaleLic;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SaveList;
                // functionIdCode selects the variant of SaveList on the gateway side.
                outMessage.FunctionIdCode = functionIdCode;
                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned without a cast, so no type check happens here.
                    returnObj = cinMessage.BizObject;
                }
                else
                {
                    msgCode = cinMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnObj;
        }

        /// <summary>
        /// Discards the status and returns 0 on failure.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySaleLic_Engine.Delete(strId, out isSuccess, out msgCode);
        }
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int returnCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.None;
                // The id is sent as a string. The int overloads below convert it with ToString
                // first.
                outMessage.BizObject = strId;
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySaleLic;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.Delete;

                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast: BizObject must hold an int, or InvalidCastException is thrown
                    // and rethrown.
                    returnCount = (int)cinMessage.BizObject;
                }
                else
                {
                    msgCode = cinMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnCount;

        }
        /// <summary>
        /// Converts with the current culture and delegates to the string overload. For example, 42
        /// is sent as "42".
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// Same conversion, keeping the status outputs of the string overload.
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// Short form of Update that discards the status and returns 0 on failure.
        /// </summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySaleLic_Engine.Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq is a string sent as FunctionIdCode with FunctionId Update, the same way
        /// GetDataSet passes it.
        /// </summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int returnCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.None;
                outMessage.BizObject = parameter;
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySaleLic;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.Update;
                outMessage.FunctionIdCode = storSeq;

                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast to int, with the same rule as Save and Delete.
                    returnCount = (int)cinMessage.BizObject;
                }
                else
                {
                    msgCode = cinMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnCount;
        }

        #endregion

        /// <summary>
        /// Converts locally with no gateway call. It builds one Tb_PrjPlaySaleLic per row through
        /// its DataRow constructor, in row order. An empty table gives an empty list, not null. A
        /// null dt throws NullReferenceException, which the catch rethrows.
        /// </summary>
        public static List<Tb_PrjPlaySaleLic> GetListFromDataTable(DataTable dt)
        {
            List<Tb_PrjPlaySaleLic> objList = new List<Tb_PrjPlaySaleLic>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    objList.Add(new Tb_PrjPlaySaleLic(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objList;
        }


    } //End Class

} //End Namespace
