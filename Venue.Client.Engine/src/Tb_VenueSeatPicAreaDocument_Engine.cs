/*
 * Wraps each data operation on Tb_VenueSeatPicAreaDocument records in one MessageObject request
 * sent through GateWayClient.Services. ActionId is always the Tb_VenueSeatPicAreaDocument action,
 * and FunctionId, together with FunctionIdCode or the paging fields where used, names the
 * server-side operation. Every request method resets its out values, fills the message and sends
 * it. On EnumRequestResult.Success it casts BizObject to the expected type; on any other result it
 * copies Error_Code into msgCode and returns null or 0. Exceptions are passed to
 * ExceptionUtil.SendExptionEmail with a label naming the method and its key argument, then
 * rethrown, and no state is kept between calls.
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
	public class Tb_VenueSeatPicAreaDocument_Engine
	{
		/// <summary>
		/// Throws away the success flag and error code, so a failed request and a successful one
		/// whose reply holds no DataSet both come back as null.
		/// </summary>
		public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
		{
			bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
		}

        /// <summary>
        /// Unlike SelectAll and SelectList, this method does not map storSeq to a FunctionId. The
        /// string travels unchanged as FunctionIdCode next to the fixed GetDataSet FunctionId, and
        /// the receiving side interprets it.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet resultValue = null;
            try
            {
                // The out values are set first inside try so they are defined on every normal
                // return. The catch always rethrows, so no path returns without them being set.
                isSuccess = false;
                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject recvObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msgObject.BizObject = parameter;
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaDocument;
                msgObject.FunctionId = EnumFunctionId.GetDataSet;
                msgObject.FunctionIdCode = storSeq;

                // The reply replaces the placeholder MessageObject, and its EnumResult alone
                // chooses between the success and error branches.
                recvObject = GateWayClient.Services(msgObject);
                result = recvObject.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A direct cast: a null BizObject gives null, while an object of another type
                    // throws InvalidCastException, which the catch reports and rethrows.
                    resultValue = ((DataSet)(recvObject.BizObject));
                }
                else
                {
                    // On failure resultValue stays null and msgCode carries the server's
                    // Error_Code.
                    msgCode = recvObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label joins the method name with storSeq, so storSeq "2" is reported as
                // "Tb_VenueSeatPicAreaDocument_Engine.GetDataSet_2".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicAreaDocument", string.Format("Tb_VenueSeatPicAreaDocument_Engine.GetDataSet_{0}", storSeq));
                // Because the exception is rethrown after reporting, callers of every overload see
                // it as an exception, not as isSuccess false.
                throw ex;
            }
            return resultValue;
        }
        #region SelectAll/SelectList
        /// <summary>
        /// Sends an empty RequestParameter with storSeq 0, which selects the plain SelectAll
        /// FunctionId.
        /// </summary>
        public static List<Tb_VenueSeatPicAreaDocument> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Drops isSuccess and msgCode, so a null return cannot be told apart from a failure here.
        /// </summary>
        public static List<Tb_VenueSeatPicAreaDocument> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        public static List<Tb_VenueSeatPicAreaDocument> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_VenueSeatPicAreaDocument> resultValue = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject recvObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msgObject.BizObject = parameter;
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaDocument;
                // Maps storSeq 0 to SelectAll and 1 through 9 to SelectAll_1 through SelectAll_9,
                // so storSeq 3 sends SelectAll_3. Any other value matches no case and leaves
                // FunctionId as a new MessageObject holds it.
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
                    // A null BizObject casts to null, so a successful request does not guarantee a
                    // non-null list.
                    resultValue = ((List<Tb_VenueSeatPicAreaDocument>)(recvObject.BizObject));
                }
                else
                {
                    msgCode = recvObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The numeric storSeq is part of the label, so storSeq 3 is reported as
                // "…SelectAll_3".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicAreaDocument", string.Format("Tb_VenueSeatPicAreaDocument_Engine.SelectAll_{0}", storSeq));
                throw ex;
            }
            return resultValue;
        }

        /// <summary>
        /// Drops isSuccess and msgCode but still passes totalCount back to the caller.
        /// </summary>
        public static List<Tb_VenueSeatPicAreaDocument> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        public static List<Tb_VenueSeatPicAreaDocument> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_VenueSeatPicAreaDocument> resultValue = null;
            // Assigned before try so the out parameter is set on every path. It stays 0 unless the
            // request succeeds.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject recvObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                msgObject.BizObject = parameter;
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaDocument;
                // Page index and size are forwarded unchanged with no range check, so how pages
                // are counted is decided by the receiving side.
                msgObject.PageIndex = pageIndex;
                msgObject.PageSize = pageSize;
                // Same 0–9 mapping as SelectAll, but onto the SelectList ids: storSeq 0 sends
                // SelectList and storSeq 9 sends SelectList_9.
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
                    resultValue = ((List<Tb_VenueSeatPicAreaDocument>)(recvObject.BizObject));
                    // Read from the reply only on success. On failure totalCount keeps the 0 set
                    // above even when msgCode is filled.
                    totalCount = recvObject.TotalCount;
                }
                else
                {
                    msgCode = recvObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicAreaDocument", string.Format("Tb_VenueSeatPicAreaDocument_Engine.SelectList_{0}", storSeq));
                throw ex;
            }
            return resultValue;
        }
        #endregion SelectAll/SelectList

        /// <summary>
        /// A null return here means either a failed request or a reply with no object; use the
        /// overload with out parameters to tell the two apart.
        /// </summary>
        public static Tb_VenueSeatPicAreaDocument GetSingleObject(int f_Id)
		{
			bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
		}

        public static Tb_VenueSeatPicAreaDocument GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_VenueSeatPicAreaDocument resultValue = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject recvObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The id itself is sent boxed as BizObject, not wrapped in a RequestParameter.
                msgObject.BizObject = f_Id;
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaDocument;
                msgObject.FunctionId = EnumFunctionId.GetSingleObject;

                recvObject = GateWayClient.Services(msgObject);
                result = recvObject.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    resultValue = ((Tb_VenueSeatPicAreaDocument)(recvObject.BizObject));
                }
                else
                {
                    msgCode = recvObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label records the id, so f_Id 42 is reported as "…GetSingleObject(42)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicAreaDocument", string.Format("Tb_VenueSeatPicAreaDocument_Engine.GetSingleObject({0})", f_Id));
                throw ex;
            }
            return resultValue;
        }

        /// <summary>
        /// Returns 0 on failure, and msgCode is not available to the caller.
        /// </summary>
        public static int Save(Tb_VenueSeatPicAreaDocument obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Save request. Returns the service's boxed int on success and 0 otherwise.
        /// </summary>
        public static int Save(Tb_VenueSeatPicAreaDocument obj, out bool isSuccess, out string msgCode)
        {
            int resultValue = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObject = new MessageObject();
                MessageObject recvObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The whole model object is sent as BizObject; the server decides from it how to
                // store the record.
                msgObject.BizObject = obj;
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaDocument;
                msgObject.FunctionId = EnumFunctionId.Save;

                recvObject = GateWayClient.Services(msgObject);
                result = recvObject.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs exactly a boxed int. A null BizObject throws
                    // NullReferenceException and any other type throws InvalidCastException, and
                    // the catch reports and rethrows both.
                    resultValue = ((int)(recvObject.BizObject));
                }
                else
                {
                    msgCode = recvObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label is built from the passed object's F_Id, so an object with F_Id 7 is
                // reported as "…Save(7)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicAreaDocument", string.Format("Tb_VenueSeatPicAreaDocument_Engine.Save({0})", obj.F_Id));
                throw ex;
            }
            return resultValue;
        }

        /// <summary>
        /// Sends any object under FunctionId SaveList, with functionIdCode choosing the variant.
        /// The reply's BizObject is returned uncast, so callers must know and cast the type the
        /// server returns for that code. No overload without out parameters is declared here.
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
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaDocument;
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
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_VenueSeatPicAreaDocument_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw ex;
            }
            return resultValue;
        }

        /// <summary>
        /// Returns 0 both when the request fails and when the server itself answers 0, because the
        /// flag is dropped.
        /// </summary>
        public static int Delete (string strId)
		{
			bool isSuccess = false;
			string msgCode = "";
			return Delete(strId, out isSuccess, out msgCode);
		}
		
		/// <summary>
		/// Delete request by string id. Returns the service's int on success and 0 on failure.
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
                // The id is sent as a string. The int overloads convert it with ToString first, so
                // Delete(42) sends "42".
                msgObject.BizObject = strId;
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaDocument;
                msgObject.FunctionId = EnumFunctionId.Delete;

                recvObject = GateWayClient.Services(msgObject);
                result = recvObject.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: the reply must hold a boxed int.
                    resultValue = ((int)(recvObject.BizObject));
                }
                else
                {
                    msgCode = recvObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicAreaDocument", string.Format("Tb_VenueSeatPicAreaDocument_Engine.Delete({0})", strId));
                throw ex;
            }
            return resultValue;
		}
		
		/// <summary>
		/// Forwards to the string overload, so int and string ids reach the server in the same
		/// form.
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
        /// Drops isSuccess and msgCode; 0 is returned on failure.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Update driven by the parameter's contents. storSeq picks the update variant, and
        /// the int result comes from the service.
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
                msgObject.ActionId = EnumActionId.Tb_VenueSeatPicAreaDocument;
                msgObject.FunctionId = EnumFunctionId.Update;
                // storSeq is sent as FunctionIdCode, as in GetDataSet, rather than being mapped to
                // separate FunctionIds the way SelectAll does it.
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
                // The label uses the string storSeq as given, so storSeq "1" is reported as
                // "…Update_1".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicAreaDocument", string.Format("Tb_VenueSeatPicAreaDocument_Engine.Update_{0}", storSeq));
                throw ex;
            }
            return resultValue;
        }
        #endregion Update

        #region Tool Functions
        /// <summary>
        /// Builds one model object per row, in row order, through the
        /// Tb_VenueSeatPicAreaDocument(DataRow) constructor, and makes no gateway call. An empty
        /// table gives an empty list, not null. A row the constructor rejects ends the loop, and
        /// its exception is reported and rethrown, so no partial list is returned.
        /// </summary>
        public static List<Tb_VenueSeatPicAreaDocument> GetListFromDataTable(DataTable dt)
        {
            List<Tb_VenueSeatPicAreaDocument> resultValue = new List<Tb_VenueSeatPicAreaDocument>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    resultValue.Add(new Tb_VenueSeatPicAreaDocument(dr));
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", "Tb_VenueSeatPicAreaDocument_Engine.GetListFromDataTable()");
                throw ex;
            }
            return resultValue;
        }
        #endregion Tool Functions
    }
}
