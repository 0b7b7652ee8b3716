/*
 * Wraps each data operation on Tb_VenueSeatPicAreaRow records in one MessageObject request sent
 * through GateWayClient.Services. ActionId is always the Tb_VenueSeatPicAreaRow action, and
 * FunctionId, with FunctionIdCode or page fields where used, names the server operation. Every
 * request method clears its out values, sends the message and, on EnumRequestResult.Success, casts
 * BizObject to the expected result type. On any other result it returns null or 0 and puts
 * Error_Code into msgCode. Short overloads delegate and drop the status values, exceptions are
 * reported through ExceptionUtil.SendExptionEmail and rethrown, and calls share no state.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Global.Common.Model;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;
using Venue.Model;

namespace Venue.Client.Engine
{
	public class Tb_VenueSeatPicAreaRow_Engine
	{
		/// <summary>
		/// Drops the success flag and error code, so null here covers both a failed request and a
		/// reply with no DataSet.
		/// </summary>
		public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
		{
			bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
		}

        /// <summary>
        /// storSeq is passed through as a string in FunctionIdCode under the fixed GetDataSet
        /// FunctionId, rather than being translated into a FunctionId as the select methods do.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet resultValue = null;
            try
            {
                // Assigned at the top of try so every normal return has defined out values. The
                // catch always rethrows, so no return path skips them.
                isSuccess = false;
                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject recvObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msgObject.BizObject = parameter;
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaRow;
                msgObject.FunctionId = EnumFunctionId.GetDataSet;
                msgObject.FunctionIdCode = storSeq;

                // The reply replaces the placeholder message, and its EnumResult picks the branch
                // below.
                recvObject = GateWayClient.Services(msgObject);
                result = recvObject.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject yields null, and a non-DataSet reply throws
                    // InvalidCastException into the catch.
                    resultValue = ((DataSet)(recvObject.BizObject));
                }
                else
                {
                    // resultValue stays null, and the server's Error_Code is handed back through
                    // msgCode.
                    msgCode = recvObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label carries storSeq, so storSeq "5" is reported as
                // "Tb_VenueSeatPicAreaRow_Engine.GetDataSet_5".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicAreaRow", string.Format("Tb_VenueSeatPicAreaRow_Engine.GetDataSet_{0}", storSeq));
                // Callers receive the exception itself; isSuccess false only signals a non-success
                // reply.
                throw ex;
            }
            return resultValue;
        }
        #region SelectAll/SelectList
        /// <summary>
        /// Sends a fresh, empty RequestParameter with storSeq 0, which selects the plain SelectAll
        /// FunctionId.
        /// </summary>
        public static List<Tb_VenueSeatPicAreaRow> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Drops isSuccess and msgCode, so a null list cannot be told apart from a failure.
        /// </summary>
        public static List<Tb_VenueSeatPicAreaRow> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        public static List<Tb_VenueSeatPicAreaRow> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_VenueSeatPicAreaRow> resultValue = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject recvObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msgObject.BizObject = parameter;
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaRow;
                // storSeq 0 maps to SelectAll and 1–9 to the numbered SelectAll ids, so storSeq 4
                // sends SelectAll_4. A value outside 0–9 matches no case and leaves FunctionId as
                // a new MessageObject holds it.
                switch (storSeq)
                {
                    case 0: msgObject.FunctionId = EnumFunctionId.SelectAll; break;
                    case 1: msgObject.FunctionId = EnumFunctionId.SelectAll_1; break;
                    case 2: msgObject.FunctionId = EnumFunctionId.SelectAll_2; break;
                    case 3: msgObject.FunctionId = EnumFunctionId.SelectAll_3; break;
                    case 4: msgObject.FunctionId = EnumFunctionId.SelectAll_4; break;
                    case 5: msgObject.FunctionId = EnumFunctionId.SelectAll_5; break;
                    case 6: msgObject.FunctionId = EnumFunctionId.SelectAll_6; break;
                    case 7: msgObject.FunctionId = EnumFunctionId.SelectAll_7; break;
                    case 8: msgObject.FunctionId = EnumFunctionId.SelectAll_8; break;
                    case 9: msgObject.FunctionId = EnumFunctionId.SelectAll_9; break;
                }

                recvObject = GateWayClient.Services(msgObject);
                result = recvObject.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Success with a null BizObject returns null, so callers should check for null
                    // even when isSuccess is true.
                    resultValue = ((List<Tb_VenueSeatPicAreaRow>)(recvObject.BizObject));
                }
                else
                {
                    msgCode = recvObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label carries the numeric storSeq, so storSeq 4 is reported as
                // "…SelectAll_4".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicAreaRow", string.Format("Tb_VenueSeatPicAreaRow_Engine.SelectAll_{0}", storSeq));
                throw ex;
            }
            return resultValue;
        }

        /// <summary>
        /// Keeps totalCount but drops isSuccess and msgCode.
        /// </summary>
        public static List<Tb_VenueSeatPicAreaRow> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        public static List<Tb_VenueSeatPicAreaRow> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_VenueSeatPicAreaRow> resultValue = null;
            // Set before try so the out parameter is assigned even though the assignments after it
            // can throw; it remains 0 unless the reply succeeds.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject recvObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msgObject.BizObject = parameter;
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaRow;
                // Forwarded without validation, so zero, negative or very large values reach the
                // server as given.
                msgObject.PageIndex = pageIndex;
                msgObject.PageSize = pageSize;
                // Same 0–9 mapping onto the SelectList ids: storSeq 0 sends SelectList and storSeq
                // 2 sends SelectList_2.
                switch (storSeq)
                {
                    case 0: msgObject.FunctionId = EnumFunctionId.SelectList; break;
                    case 1: msgObject.FunctionId = EnumFunctionId.SelectList_1; break;
                    case 2: msgObject.FunctionId = EnumFunctionId.SelectList_2; break;
                    case 3: msgObject.FunctionId = EnumFunctionId.SelectList_3; break;
                    case 4: msgObject.FunctionId = EnumFunctionId.SelectList_4; break;
                    case 5: msgObject.FunctionId = EnumFunctionId.SelectList_5; break;
                    case 6: msgObject.FunctionId = EnumFunctionId.SelectList_6; break;
                    case 7: msgObject.FunctionId = EnumFunctionId.SelectList_7; break;
                    case 8: msgObject.FunctionId = EnumFunctionId.SelectList_8; break;
                    case 9: msgObject.FunctionId = EnumFunctionId.SelectList_9; break;
                }

                recvObject = GateWayClient.Services(msgObject);
                result = recvObject.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    resultValue = ((List<Tb_VenueSeatPicAreaRow>)(recvObject.BizObject));
                    // Only a successful reply sets totalCount; after a failure it is still 0 while
                    // msgCode holds the error.
                    totalCount = recvObject.TotalCount;
                }
                else
                {
                    msgCode = recvObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicAreaRow", string.Format("Tb_VenueSeatPicAreaRow_Engine.SelectList_{0}", storSeq));
                throw ex;
            }
            return resultValue;
        }
        #endregion SelectAll/SelectList

        /// <summary>
        /// Returns null both on failure and when the reply has no object; the overload with out
        /// parameters tells the cases apart.
        /// </summary>
        public static Tb_VenueSeatPicAreaRow GetSingleObject(int f_Id)
		{
			bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
		}

        public static Tb_VenueSeatPicAreaRow GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_VenueSeatPicAreaRow resultValue = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject recvObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The int id is boxed directly into BizObject with no RequestParameter around it.
                msgObject.BizObject = f_Id;
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaRow;
                msgObject.FunctionId = EnumFunctionId.GetSingleObject;

                recvObject = GateWayClient.Services(msgObject);
                result = recvObject.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    resultValue = ((Tb_VenueSeatPicAreaRow)(recvObject.BizObject));
                }
                else
                {
                    msgCode = recvObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label records the id, so f_Id 15 is reported as "…GetSingleObject(15)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicAreaRow", string.Format("Tb_VenueSeatPicAreaRow_Engine.GetSingleObject({0})", f_Id));
                throw ex;
            }
            return resultValue;
        }

        /// <summary>
        /// Discards the status values, so 0 may mean a failed request.
        /// </summary>
        public static int Save(Tb_VenueSeatPicAreaRow obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Sends FunctionId Save. On success the service's BizObject must be a boxed int; it is
        /// returned, and 0 is returned on failure.
        /// </summary>
        public static int Save(Tb_VenueSeatPicAreaRow obj, out bool isSuccess, out string msgCode)
        {
            int resultValue = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject recvObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The full model object is the request body.
                msgObject.BizObject = obj;
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaRow;
                msgObject.FunctionId = EnumFunctionId.Save;

                recvObject = GateWayClient.Services(msgObject);
                result = recvObject.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing accepts only a boxed int: null throws NullReferenceException and
                    // other types throw InvalidCastException, and both go to the catch.
                    resultValue = ((int)(recvObject.BizObject));
                }
                else
                {
                    msgCode = recvObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicAreaRow", string.Format("Tb_VenueSeatPicAreaRow_Engine.Save({0})", obj.F_Id));
                throw ex;
            }
            return resultValue;
        }

        /// <summary>
        /// Sends an arbitrary object under SaveList, with functionIdCode choosing the variant. The
        /// reply's BizObject comes back uncast, so its type depends on what the server returns for
        /// that code and the caller must cast it.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object resultValue = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject recvObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msgObject.BizObject = obj;
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaRow;
                msgObject.FunctionId = EnumFunctionId.SaveList;
                msgObject.FunctionIdCode = functionIdCode;

                recvObject = GateWayClient.Services(msgObject);
                result = recvObject.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    resultValue = recvObject.BizObject;
                }
                else
                {
                    msgCode = recvObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_VenueSeatPicAreaRow_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw ex;
            }
            return resultValue;
        }

        /// <summary>
        /// Returns 0 on failure, the same value a server answer of 0 would give.
        /// </summary>
        public static int Delete (string strId)
		{
			bool isSuccess = false;
			string msgCode = "";
			return Delete(strId, out isSuccess, out msgCode);
		}
		
		/// <summary>
		/// Sends the id as a string and returns the server's boxed int on success, 0 otherwise.
		/// </summary>
		public static int Delete (string strId, out bool isSuccess, out string msgCode)
		{
            int resultValue = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject recvObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // String id sent as is; the int overloads convert with ToString first, so id 8
                // becomes "8".
                msgObject.BizObject = strId;
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaRow;
                msgObject.FunctionId = EnumFunctionId.Delete;

                recvObject = GateWayClient.Services(msgObject);
                result = recvObject.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must hold a boxed int, as in Save, or the cast throws into the
                    // catch.
                    resultValue = ((int)(recvObject.BizObject));
                }
                else
                {
                    msgCode = recvObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicAreaRow", string.Format("Tb_VenueSeatPicAreaRow_Engine.Delete({0})", strId));
                throw ex;
            }
            return resultValue;
		}
		
		/// <summary>
		/// Delegates to the string overload so both id forms produce the same request.
		/// </summary>
		public static int Delete (int f_Id)
		{
            return Delete(f_Id.ToString());
		}

        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        #region Update
        /// <summary>
        /// Drops isSuccess and msgCode; a failure returns 0.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Update is applied with the parameter's contents, and storSeq chooses the update
        /// variant through FunctionIdCode. The int returned on success comes from the service.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int resultValue = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject recvObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msgObject.BizObject = parameter;
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaRow;
                msgObject.FunctionId = EnumFunctionId.Update;
                // storSeq is sent unchanged as FunctionIdCode, so any string is accepted here and
                // its meaning is set by the receiving side.
                msgObject.FunctionIdCode = storSeq;

                recvObject = GateWayClient.Services(msgObject);
                result = recvObject.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    resultValue = ((int)(recvObject.BizObject));
                }
                else
                {
                    msgCode = recvObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The string storSeq appears in the label, so storSeq "3" is reported as
                // "…Update_3".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicAreaRow", string.Format("Tb_VenueSeatPicAreaRow_Engine.Update_{0}", storSeq));
                throw ex;
            }
            return resultValue;
        }
        #endregion Update

        #region Tool Functions
        /// <summary>
        /// Makes no gateway call: it builds one Tb_VenueSeatPicAreaRow per DataRow through its
        /// DataRow constructor, preserving row order. An empty table returns an empty list, not
        /// null. If any row fails to convert, the exception is reported and rethrown and no partial
        /// list is returned.
        /// </summary>
        public static List<Tb_VenueSeatPicAreaRow> GetListFromDataTable(DataTable dt)
        {
            List<Tb_VenueSeatPicAreaRow> resultValue = new List<Tb_VenueSeatPicAreaRow>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    resultValue.Add(new Tb_VenueSeatPicAreaRow(dr));
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", "Tb_VenueSeatPicAreaRow_Engine.GetListFromDataTable()");
                throw ex;
            }
            return resultValue;
        }
        #endregion Tool Functions
    }
}
