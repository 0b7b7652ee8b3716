/*
 * Each seat-info extension-value operation is packed into a MessageObject that carries the
 * Tb_VenueSeatInfoExValue action id, a function id and a payload. The message is sent with
 * GateWayClient.Services, and the reply's BizObject is cast to the type the caller expects. Short
 * overloads fill in defaults, drop the success flag and error code, and forward to a full overload
 * that holds the request logic. The full overloads report a non-Success reply through isSuccess
 * and msgCode, and they mail any exception through ExceptionUtil before throwing it again. The
 * class has no fields, so nothing carries over between calls.
 */
using Global.Common.Model;
using System.Collections.Generic;
using System.Data;
using System;
using Ticket.ExceptionUtil;
using Ticket.GateWayClient;
using Venue.Model;

namespace Venue.Client.Engine
{
    /// <summary>
    /// Same gateway wrapper as the seat-picture engine, routed under Tb_VenueSeatInfoExValue
    /// with Tb_VenueSeatInfoExValue as the entity type.
    /// </summary>
    public class Tb_VenueSeatInfoExValue_Engine
    {
        /// <summary>
        /// The status outputs are dropped here, so a null return cannot be told apart from a
        /// gateway failure or a reply with no DataSet. Use the four-argument overload when the
        /// reason matters.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq is not mapped to an enum here. It travels as text in FunctionIdCode beside the
        /// GetDataSet function id. The method returns the reply's DataSet, or null when the reply
        /// is not Success.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet ds = null;
            try
            {
                // Both out values get their failure defaults first. Only the success branch sets
                // isSuccess to true, and only the failure branch replaces msgCode.
                isSuccess = false;
                msgCode = "";

                MessageObject obj = new MessageObject();
                MessageObject objResult = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                // The RequestParameter is handed over as the payload without being read or changed
                // here.
                obj.BizObject = parameter;

                #region 给ActionId与FunctionId设定初值
                obj.ActionId = EnumActionId.Tb_VenueSeatInfoExValue;
                obj.FunctionId = EnumFunctionId.GetDataSet;
                #endregion
                obj.FunctionIdCode = storSeq;
                objResult = GateWayClient.Services(obj);
                result = objResult.EnumResult;

                // Only EnumRequestResult.Success counts as success. Every other result leaves ds
                // null and copies the gateway's Error_Code.
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    ds = (DataSet)objResult.BizObject;
                }
                else
                {
                    msgCode = objResult.Error_Code;
                }
            }
            catch (Exception EX)
            {
                // The mail context includes storSeq, so storSeq "2" gives
                // "Tb_VenueSeatInfoExValue_Engine.GetDataSet_2". After mailing, the same exception
                // goes on to the caller.
                ExceptionUtil.SendExptionEmail(EX, "Tb_VenueSeatInfoExValue", string.Format("Tb_VenueSeatInfoExValue_Engine.GetDataSet_{0}", storSeq));
                throw EX;
            }

            return ds;
        }

        /// <summary>
        /// Sends an empty RequestParameter with storSeq 0, which selects the plain SelectAll
        /// function id below, and discards the status outputs.
        /// </summary>
        public static List<Tb_VenueSeatInfoExValue> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        public static List<Tb_VenueSeatInfoExValue> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Unlike GetDataSet, storSeq here is an integer that chooses the function id itself
        /// instead of travelling in FunctionIdCode. Returns null with msgCode set when the reply is
        /// not Success.
        /// </summary>
        public static List<Tb_VenueSeatInfoExValue> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_VenueSeatInfoExValue> lstObj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject obj = new MessageObject();
                MessageObject objResult = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                obj.BizObject = parameter;

                #region 给ActionId与FunctionId设定初值
                obj.ActionId = EnumActionId.Tb_VenueSeatInfoExValue;
                // Values 0 to 9 each map to one function id: 0 gives SelectAll and n gives
                // SelectAll_n, so storSeq 4 sends SelectAll_4. A value outside 0–9 matches no
                // case, so FunctionId keeps whatever a new MessageObject starts with, and the
                // request is still sent.
                switch (storSeq)
                {
                    case 0:
                        obj.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        obj.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        obj.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        obj.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        obj.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        obj.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        obj.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        obj.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        obj.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        obj.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                #endregion

                objResult = GateWayClient.Services(obj);
                result = objResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject casts to a null list while isSuccess stays true. A payload
                    // of any other type throws InvalidCastException, which the catch mails and
                    // rethrows.
                    lstObj = (List<Tb_VenueSeatInfoExValue>)objResult.BizObject;
                }
                else
                {
                    msgCode = objResult.Error_Code;
                }
            }
            catch (Exception EX)
            {
                ExceptionUtil.SendExptionEmail(EX, "Tb_VenueSeatInfoExValue", string.Format("Tb_VenueSeatInfoExValue_Engine.SelectAll_{0}", storSeq));
                throw EX;
            }

            return lstObj;
        }
        /// <summary>
        /// Only totalCount is kept as an output, so a failed call comes back as a null list with a
        /// total of 0.
        /// </summary>
        public static List<Tb_VenueSeatInfoExValue> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq selects the statement the same way as in SelectAll, but from the SelectList
        /// family. The page position and size travel with the request.
        /// </summary>
        public static List<Tb_VenueSeatInfoExValue> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_VenueSeatInfoExValue> lstObj = null;
            // totalCount is assigned before the try so that it holds 0 on the non-Success path,
            // where the success branch never sets it.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject obj = new MessageObject();
                MessageObject objResult = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                obj.BizObject = parameter;
                #region 给ActionId与FunctionId与分页设定初值
                obj.ActionId = EnumActionId.Tb_VenueSeatInfoExValue;
                // pageIndex and pageSize are copied as given. This method neither checks them nor
                // adjusts them, so zero or negative values reach the gateway unchanged.
                obj.PageIndex = pageIndex;
                obj.PageSize = pageSize;
                switch (storSeq)
                {
                    case 0:
                        obj.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        obj.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        obj.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        obj.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        obj.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        obj.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        obj.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        obj.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        obj.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        obj.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                #endregion
                objResult = GateWayClient.Services(obj);
                result = objResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    lstObj = (List<Tb_VenueSeatInfoExValue>)objResult.BizObject;
                    // The total is read from the reply's TotalCount rather than counted from the
                    // returned list, and this method does not compare the two.
                    totalCount = objResult.TotalCount;
                }
                else
                {
                    msgCode = objResult.Error_Code;
                }
            }
            catch (Exception EX)
            {
                ExceptionUtil.SendExptionEmail(EX, "Tb_VenueSeatInfoExValue", string.Format("Tb_VenueSeatInfoExValue_Engine.SelectList_{0}", storSeq));
                throw EX;
            }
            return lstObj;
        }

        /// <summary>
        /// The status outputs are dropped, so null comes back both on a failed reply and on a
        /// successful reply without an object.
        /// </summary>
        public static Tb_VenueSeatInfoExValue GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        public static Tb_VenueSeatInfoExValue GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_VenueSeatInfoExValue obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objInput = new MessageObject();
                MessageObject objResult = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                // The integer id itself is the payload, boxed into BizObject. Single-row reads
                // build no RequestParameter.
                objInput.BizObject = f_Id;

                #region 给ActionId与FunctionId设定初值
                objInput.ActionId = EnumActionId.Tb_VenueSeatInfoExValue;
                objInput.FunctionId = EnumFunctionId.GetSingleObject;
                #endregion
                objResult = GateWayClient.Services(objInput);
                result = objResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    obj = (Tb_VenueSeatInfoExValue)objResult.BizObject;
                }
                else
                {
                    msgCode = objResult.Error_Code;
                }
            }
            catch (Exception EX)
            {
                ExceptionUtil.SendExptionEmail(EX, "Tb_VenueSeatInfoExValue", string.Format("Tb_VenueSeatInfoExValue_Engine.GetSingleObject({0})", f_Id));
                throw EX;
            }

            return obj;
        }

        /// <summary>
        /// Returns 0 on a failed reply, and nothing tells that apart from a successful save whose
        /// reply value is 0.
        /// </summary>
        public static int Save(Tb_VenueSeatInfoExValue obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// The whole entity is sent as the payload under the Save function id. The int from the
        /// reply is returned unchanged.
        /// </summary>
        public static int Save(Tb_VenueSeatInfoExValue obj, out bool isSuccess, out string msgCode)
        {
            int returnValue = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objInput = new MessageObject();
                MessageObject objResult = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                objInput.BizObject = obj;

                #region 给ActionId与FunctionId设定初值
                objInput.ActionId = EnumActionId.Tb_VenueSeatInfoExValue;
                objInput.FunctionId = EnumFunctionId.Save;
                #endregion

                objResult = GateWayClient.Services(objInput);
                result = objResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs the reply to hold exactly a boxed int. Any other type throws
                    // InvalidCastException, a null payload throws NullReferenceException, and the
                    // catch below mails and rethrows both.
                    returnValue = (int)objResult.BizObject;
                }
                else
                {
                    msgCode = objResult.Error_Code;
                }

            }
            catch (Exception EX)
            {
                // The mail context uses the entity's F_Id, so F_Id 17 gives
                // "Tb_VenueSeatInfoExValue_Engine.Save(17)".
                ExceptionUtil.SendExptionEmail(EX, "Tb_VenueSeatInfoExValue", string.Format("Tb_VenueSeatInfoExValue_Engine.Save({0})", obj.F_Id));
                throw EX;
            }

            return returnValue;
        }
        /// <summary>
        /// The payload goes in untyped and the reply's BizObject comes back uncast. The caller must
        /// therefore know which types match the chosen functionIdCode. No overload without the out
        /// parameters exists.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object returnValue = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objInput = new MessageObject();
                MessageObject objResult = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                objInput.BizObject = obj;

                #region 给ActionId与FunctionId设定初值
                objInput.ActionId = EnumActionId.Tb_VenueSeatInfoExValue;
                objInput.FunctionId = EnumFunctionId.SaveList;
                #endregion
                // functionIdCode is forwarded unchanged and picks the batch routine under
                // SaveList, in the same way storSeq does for GetDataSet and Update.
                objInput.FunctionIdCode = functionIdCode;

                objResult = GateWayClient.Services(objInput);
                result = objResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // No cast is applied, so this method cannot raise InvalidCastException on the
                    // reply.
                    returnValue = objResult.BizObject;
                }
                else
                {
                    msgCode = objResult.Error_Code;
                }
            }
            catch (Exception EX)
            {
                ExceptionUtil.SendExptionEmail(EX, "Tb_Order", string.Format("Tb_VenueSeatInfoExValue_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw EX;
            }
            return returnValue;
        }
        /// <summary>
        /// The status outputs are discarded, so a failed delete returns 0.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);

        }
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int returnValue = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objInput = new MessageObject();
                MessageObject objResult = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                // The id is sent as a string and is not parsed here. The int overloads below
                // produce that string with ToString, so 42 becomes "42".
                objInput.BizObject = strId;

                #region 给ActionId与FunctionId设定初值
                objInput.ActionId = EnumActionId.Tb_VenueSeatInfoExValue;
                objInput.FunctionId = EnumFunctionId.Delete;
                #endregion

                objResult = GateWayClient.Services(objInput);
                result = objResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The same boxed-int rule as in Save applies to the delete reply.
                    returnValue = (int)objResult.BizObject;
                }
                else
                {
                    msgCode = objResult.Error_Code;
                }
            }
            catch (Exception EX)
            {
                ExceptionUtil.SendExptionEmail(EX, "Tb_VenueSeatInfoExValue", string.Format("Tb_VenueSeatInfoExValue_Engine.Delete({0})", strId));
                throw EX;
            }

            return returnValue;
        }
        /// <summary>
        /// Both int overloads only convert the id and delegate, so every delete shares one request
        /// path and one error report.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        /// <summary>
        /// The status outputs are dropped, so a failed update returns 0.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// The statement is picked by storSeq as FunctionIdCode under Update.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int returnValue = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject obj = new MessageObject();
                MessageObject objResult = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                obj.BizObject = parameter;

                #region 给ActionId与FunctionId设定初值
                obj.ActionId = EnumActionId.Tb_VenueSeatInfoExValue;
                obj.FunctionId = EnumFunctionId.Update;
                #endregion
                // storSeq is not checked here, and unlike SelectAll's integer it is not limited to
                // 0–9. Any string, including an empty one, is forwarded.
                obj.FunctionIdCode = storSeq;
                objResult = GateWayClient.Services(obj);
                result = objResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The int from the reply is passed back unchanged, and its meaning is set by
                    // the gateway reply.
                    returnValue = (int)objResult.BizObject;
                }
                else
                {
                    msgCode = objResult.Error_Code;
                }
            }
            catch (Exception EX)
            {
                ExceptionUtil.SendExptionEmail(EX, "Tb_VenueSeatInfoExValue", string.Format("Tb_VenueSeatInfoExValue_Engine.Update_{0}", storSeq));
                throw EX;
            }

            return returnValue;
        }
        /// <summary>
        /// Rows are converted locally without any gateway call: each DataRow goes through the
        /// entity's DataRow constructor, in table order. An empty table yields an empty list.
        /// </summary>
        public static List<Tb_VenueSeatInfoExValue> GetListFromDataTable(DataTable dt)
        {
            List<Tb_VenueSeatInfoExValue> lst = new List<Tb_VenueSeatInfoExValue>();
            try
            {
                // A null dt throws here. That error, or a failure while converting any row, is
                // mailed and rethrown, so the partly filled list never reaches the caller.
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new Tb_VenueSeatInfoExValue(dr));
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", "Tb_VenueSeatInfoExValue_Engine.GetListFromDataTable()");
                throw ex;
            }
            return lst;
        }
    }
}
