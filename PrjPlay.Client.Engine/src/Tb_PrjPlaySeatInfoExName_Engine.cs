/*
 * Wraps every gateway request for Tb_PrjPlaySeatInfoExName records: each method builds a
 * MessageObject tagged with ActionId Tb_PrjPlaySeatInfoExName and sends it through
 * Ticket.GateWayClient.GateWayClient.Services. Short overloads forward to full overloads and throw
 * away the isSuccess and msgCode results. The full overloads read the reply's EnumResult and cast
 * BizObject to the expected type only on Success, otherwise copying Error_Code out. Integer query
 * keys 0..9 select numbered SelectAll or SelectList functions, while GetDataSet and Update pass a
 * string code in FunctionIdCode. Nothing is cached between calls, and GetListFromDataTable
 * converts DataTable rows locally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using PrjPlay.Model;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// All members are static apart from GetSingleObject, which has to be called on an instance.
    /// </summary>
    public class Tb_PrjPlaySeatInfoExName_Engine
    {
        #region Base Method

        /// <summary>
        /// Drops the status outputs, so a failed request only shows up as a null DataSet.
        /// Exceptions are not caught here.
        /// </summary>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySeatInfoExName_Engine.GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq is sent as FunctionIdCode with FunctionId GetDataSet. It is a string and is not
        /// mapped through the numbered switch used by SelectAll.
        /// </summary>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Left null for any reply that is not Success.
            DataSet ds = null;
            try
            {
                // The values a non-success reply leaves behind: isSuccess false, and msgCode then
                // overwritten with Error_Code.
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                // Overwritten by the return value of Services, so this new instance is never read.
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.None;
                // The RequestParameter is the payload. ActionId names the table and FunctionId the
                // operation to run.
                outMessage.BizObject = parameter;
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatInfoExName;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.GetDataSet;
                outMessage.FunctionIdCode = storSeq;

                // Synchronous round trip that returns the reply message. A thrown exception is
                // passed on by the catch below.
                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                // Any result other than Success, None included, takes the else branch.
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Assumes the gateway returns a DataSet for GetDataSet. Another type throws
                    // InvalidCastException, which is rethrown.
                    ds = (DataSet)cinMessage.BizObject;
                }
                else
                {
                    // Error_Code is copied through unchanged, and ds remains null.
                    msgCode = cinMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Exceptions propagate instead of being reported through isSuccess or msgCode.
                throw ex;
            }
            return ds;
        }



        /// <summary>
        /// Uses an empty RequestParameter and query key 0, which maps to SelectAll.
        /// </summary>
        public static List<Tb_PrjPlaySeatInfoExName> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            Global.Common.Model.RequestParameter parameter = new Global.Common.Model.RequestParameter();
            int storSeq = 0;
            return Tb_PrjPlaySeatInfoExName_Engine.SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Discards the status, so the caller sees failure only as a null list.
        /// </summary>
        public static List<Tb_PrjPlaySeatInfoExName> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySeatInfoExName_Engine.SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq picks one of ten gateway functions, SelectAll for 0 through
        /// SelectAll_9 for 9. For example, storSeq 3 sends SelectAll_3. The request
        /// is still sent for other values, with whatever FunctionId a new MessageObject holds.
        /// </summary>
        public static List<Tb_PrjPlaySeatInfoExName> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the reply is Success.
            List<Tb_PrjPlaySeatInfoExName> objList = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.None;
                // No FunctionIdCode is set here. The query variant travels in FunctionId.
                outMessage.BizObject = parameter;
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatInfoExName;
                // Cases only assign FunctionId, and there is no default branch.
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

                // Reached for any storSeq, including values that matched no case, such as -1.
                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Expects BizObject to hold a List of Tb_PrjPlaySeatInfoExName. Another type
                    // throws InvalidCastException, which the catch rethrows.
                    objList = (List<Tb_PrjPlaySeatInfoExName>)cinMessage.BizObject;
                }
                else
                {
                    // On failure only the error code is filled in, and the list stays null.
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
        /// totalCount is 0 after a failed request, because the full overload assigns it before the
        /// try.
        /// </summary>
        public static List<Tb_PrjPlaySeatInfoExName> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySeatInfoExName_Engine.SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Paged form of SelectAll. pageIndex and pageSize go to the gateway unchanged. Whether
        /// pages start at 0 or 1 is the gateway's rule. storSeq maps 0..9 to SelectList
        /// through SelectList_9 in the same way as SelectAll.
        /// </summary>
        public static List<Tb_PrjPlaySeatInfoExName> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySeatInfoExName> objList = null;
            // Set before the try so the out value exists on every path that returns. It is
            // replaced only on Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.None;
                outMessage.BizObject = parameter;
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatInfoExName;
                // Paging is carried on the message, separate from the RequestParameter payload.
                outMessage.PageIndex = pageIndex;
                outMessage.PageSize = pageSize;

                // Same unguarded mapping as in SelectAll: one assignment per case and no default.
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
                    // Cast to the list type. A mismatch throws InvalidCastException and is
                    // rethrown.
                    objList = (List<Tb_PrjPlaySeatInfoExName>)cinMessage.BizObject;
                    // Taken from the reply's TotalCount, not from objList.Count, so it can differ
                    // from the rows returned for this page.
                    totalCount = cinMessage.TotalCount;
                }
                else
                {
                    // On failure the list is null and totalCount stays 0.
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
        /// Drops the status outputs, so null is the only failure signal.
        /// </summary>
        public Tb_PrjPlaySeatInfoExName GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        public Tb_PrjPlaySeatInfoExName GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlaySeatInfoExName obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.None;
                // The integer id itself is the payload, boxed into BizObject, with no
                // RequestParameter.
                outMessage.BizObject = f_Id;
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatInfoExName;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.GetSingleObject;
                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Expects a single Tb_PrjPlaySeatInfoExName in the reply.
                    obj = (Tb_PrjPlaySeatInfoExName)cinMessage.BizObject;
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
        /// Returns 0 when the save fails, because returnCount starts at 0.
        /// </summary>
        public static int Save(Tb_PrjPlaySeatInfoExName obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySeatInfoExName_Engine.Save(obj, out isSuccess, out msgCode);
        }
        public static int Save(Tb_PrjPlaySeatInfoExName obj, out bool isSuccess, out string msgCode)
        {
            int returnCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.None;
                // The model object is sent as the payload, without a FunctionIdCode.
                outMessage.BizObject = obj;
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatInfoExName;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.Save;
                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast: BizObject must contain an int exactly, otherwise
                    // InvalidCastException is raised and rethrown.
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
        /// Has no short overload. Both payload and result are object, so the caller must match what
        /// the gateway expects for functionIdCode. The result is null on failure.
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
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatInfoExName;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.SaveList;
                // Chooses the SaveList variant on the gateway side.
                outMessage.FunctionIdCode = functionIdCode;
                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Passed back uncast, so the caller does any type check.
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
        /// Discards the status and gives 0 on failure.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySeatInfoExName_Engine.Delete(strId, out isSuccess, out msgCode);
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
                // The id travels as a string. The int overloads below call ToString before
                // delegating here.
                outMessage.BizObject = strId;
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatInfoExName;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.Delete;

                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast to int, the same rule as in Save.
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
        /// Formats with the current culture and calls the string overload. For example, 7 becomes
        /// "7".
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// Same conversion, passing through the status outputs.
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// Drops the status, returning 0 when the update fails.
        /// </summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySeatInfoExName_Engine.Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq goes as FunctionIdCode with FunctionId Update, as in GetDataSet, not through a
        /// numbered switch.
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
                outMessage.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatInfoExName;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.Update;
                outMessage.FunctionIdCode = storSeq;

                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // BizObject must be a boxed int for this cast to succeed.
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
        /// Local conversion with no gateway call. It creates one Tb_PrjPlaySeatInfoExName per row
        /// through its DataRow constructor, keeping row order. An empty table gives an empty list,
        /// not null. A null dt throws NullReferenceException, which is rethrown.
        /// </summary>
        public static List<Tb_PrjPlaySeatInfoExName> GetListFromDataTable(DataTable dt)
        {
            List<Tb_PrjPlaySeatInfoExName> objList = new List<Tb_PrjPlaySeatInfoExName>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    objList.Add(new Tb_PrjPlaySeatInfoExName(dr));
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
