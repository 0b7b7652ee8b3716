/*
 * Seat-picture records are read, saved, updated and deleted by packing each request into a
 * MessageObject with an action id, a function id and a payload. The message is sent with
 * GateWayClient.Services, and the reply's BizObject is cast to the expected type. Each operation
 * has one full overload that carries the logic and reports isSuccess and msgCode, plus shorter
 * overloads that supply defaults and discard those outputs. Statements are chosen in two ways: an
 * integer storSeq mapped to a numbered function id for SelectAll and SelectList, or a string
 * placed in FunctionIdCode for GetDataSet, Update and SaveList. Exceptions are mailed with a
 * method-specific context and thrown again.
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
    /// Static client wrapper that sends every seat-picture request through GateWayClient.Services
    /// under Tb_VenueSeatPic, and turns the gateway reply into a typed result plus success
    /// flag and error code.
    /// </summary>
    public class Tb_VenueSeatPic_Engine
    {
        /// <summary>
        /// Without the out parameters, a null result may mean a failed reply or a successful reply
        /// that carried no DataSet.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq travels unchanged in FunctionIdCode next to the GetDataSet function id. This
        /// method does nothing to turn it into a query.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet ds = null;
            try
            {
                // The outs receive their failure defaults up front and are changed only by the
                // reply branches below. On an exception the method throws, so the caller gets no
                // outputs.
                isSuccess = false;
                msgCode = "";

                MessageObject obj = new MessageObject();
                MessageObject objResult = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                // The RequestParameter is passed on as the payload without inspection.
                obj.BizObject = parameter;

                #region 给ActionId与FunctionId设定初值
                obj.ActionId = EnumActionId.Tb_VenueSeatPic;
                obj.FunctionId = EnumFunctionId.GetDataSet;
                #endregion
                obj.FunctionIdCode = storSeq;
                objResult = GateWayClient.Services(obj);
                result = objResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast assumes the gateway returns a DataSet for GetDataSet; any other
                    // payload throws InvalidCastException, which is mailed and rethrown below.
                    ds = (DataSet)objResult.BizObject;
                }
                else
                {
                    // A non-Success reply returns null and passes the gateway's Error_Code out
                    // unchanged.
                    msgCode = objResult.Error_Code;
                }
            }
            catch (Exception EX)
            {
                // The context names the method and storSeq, so storSeq "5" gives
                // "Tb_VenueSeatPic_Engine.GetDataSet_5". After mailing, the same exception object
                // is thrown again.
                ExceptionUtil.SendExptionEmail(EX, "Tb_VenueSeatPic", string.Format("Tb_VenueSeatPic_Engine.GetDataSet_{0}", storSeq));
                throw EX;
            }

            return ds;
        }

        /// <summary>
        /// Fetches with an empty RequestParameter and storSeq 0, which means the plain SelectAll
        /// function id, and discards the status outputs.
        /// </summary>
        public static List<Tb_VenueSeatPic> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        public static List<Tb_VenueSeatPic> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Returns the list from a Success reply, and null otherwise with msgCode holding the
        /// gateway error.
        /// </summary>
        public static List<Tb_VenueSeatPic> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_VenueSeatPic> lstObj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject obj = new MessageObject();
                MessageObject objResult = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                obj.BizObject = parameter;

                #region 给ActionId与FunctionId设定初值
                obj.ActionId = EnumActionId.Tb_VenueSeatPic;
                // The integer storSeq picks one of ten function ids: 0 is SelectAll and 1–9 are
                // SelectAll_1 to SelectAll_9, so storSeq 7 sends SelectAll_7. Any other value hits
                // no case and leaves FunctionId at the new MessageObject's starting value, and the
                // request still goes out.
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
                    // A null BizObject casts to a null list even though isSuccess is true. A
                    // payload of another type throws, and the catch mails and rethrows it.
                    lstObj = (List<Tb_VenueSeatPic>)objResult.BizObject;
                }
                else
                {
                    msgCode = objResult.Error_Code;
                }
            }
            catch (Exception EX)
            {
                ExceptionUtil.SendExptionEmail(EX, "Tb_VenueSeatPic", string.Format("Tb_VenueSeatPic_Engine.SelectAll_{0}", storSeq));
                throw EX;
            }

            return lstObj;
        }
        /// <summary>
        /// Only totalCount is kept as an output, so a failed call returns null with totalCount 0
        /// and no error code.
        /// </summary>
        public static List<Tb_VenueSeatPic> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// The page position and size are sent with the request, and the statement is chosen from
        /// storSeq exactly as in SelectAll, but from the SelectList family.
        /// </summary>
        public static List<Tb_VenueSeatPic> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_VenueSeatPic> lstObj = null;
            // Assigned before the try so that the out parameter holds 0 on the non-Success path.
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
                obj.ActionId = EnumActionId.Tb_VenueSeatPic;
                // pageIndex and pageSize are copied without range checks, so zero or negative
                // values reach the gateway as given.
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
                    lstObj = (List<Tb_VenueSeatPic>)objResult.BizObject;
                    // The total is taken from the reply's TotalCount, not from the list's Count.
                    totalCount = objResult.TotalCount;
                }
                else
                {
                    msgCode = objResult.Error_Code;
                }
            }
            catch (Exception EX)
            {
                ExceptionUtil.SendExptionEmail(EX, "Tb_VenueSeatPic", string.Format("Tb_VenueSeatPic_Engine.SelectList_{0}", storSeq));
                throw EX;
            }
            return lstObj;
        }

        /// <summary>
        /// The status outputs are discarded, so null comes back on failure.
        /// </summary>
        public static Tb_VenueSeatPic GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        public static Tb_VenueSeatPic GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_VenueSeatPic obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objInput = new MessageObject();
                MessageObject objResult = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                // The id is boxed as the payload itself, unlike list queries, which wrap their
                // filters in a RequestParameter.
                objInput.BizObject = f_Id;

                #region 给ActionId与FunctionId设定初值
                objInput.ActionId = EnumActionId.Tb_VenueSeatPic;
                objInput.FunctionId = EnumFunctionId.GetSingleObject;
                #endregion
                objResult = GateWayClient.Services(objInput);
                result = objResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    obj = (Tb_VenueSeatPic)objResult.BizObject;
                }
                else
                {
                    msgCode = objResult.Error_Code;
                }
            }
            catch (Exception EX)
            {
                ExceptionUtil.SendExptionEmail(EX, "Tb_VenueSeatPic", string.Format("Tb_VenueSeatPic_Engine.GetSingleObject({0})", f_Id));
                throw EX;
            }

            return obj;
        }

        /// <summary>
        /// Returns 0 on failure, which the caller cannot tell apart from a reply value of 0.
        /// </summary>
        public static int Save(Tb_VenueSeatPic obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Sends the whole Tb_VenueSeatPic entity as the payload and returns the int from the
        /// reply.
        /// </summary>
        public static int Save(Tb_VenueSeatPic obj, out bool isSuccess, out string msgCode)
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
                objInput.ActionId = EnumActionId.Tb_VenueSeatPic;
                objInput.FunctionId = EnumFunctionId.Save;
                #endregion

                objResult = GateWayClient.Services(objInput);
                result = objResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs the reply to hold exactly a boxed int. Any other type throws
                    // InvalidCastException, a null payload throws NullReferenceException, and both
                    // pass through the catch below.
                    returnValue = (int)objResult.BizObject;
                }
                else
                {
                    msgCode = objResult.Error_Code;
                }

            }
            catch (Exception EX)
            {
                // obj.F_Id identifies the record in the mail, so F_Id 8 gives
                // "Tb_VenueSeatPic_Engine.Save(8)".
                ExceptionUtil.SendExptionEmail(EX, "Tb_VenueSeatPic", string.Format("Tb_VenueSeatPic_Engine.Save({0})", obj.F_Id));
                throw EX;
            }

            return returnValue;
        }
        /// <summary>
        /// Both input and output are untyped. The caller chooses the payload that suits
        /// functionIdCode and must cast the returned object itself. Null is returned when the reply
        /// is not Success.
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
                objInput.ActionId = EnumActionId.Tb_VenueSeatPic;
                objInput.FunctionId = EnumFunctionId.SaveList;
                #endregion
                // functionIdCode is forwarded unchanged and tells the gateway which batch routine
                // runs under SaveList.
                objInput.FunctionIdCode = functionIdCode;

                objResult = GateWayClient.Services(objInput);
                result = objResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // BizObject is returned without a cast, so this path cannot raise
                    // InvalidCastException, unlike the typed methods.
                    returnValue = objResult.BizObject;
                }
                else
                {
                    msgCode = objResult.Error_Code;
                }
            }
            catch (Exception EX)
            {
                ExceptionUtil.SendExptionEmail(EX, "Tb_Order", string.Format("Tb_VenueSeatPic_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw EX;
            }
            return returnValue;
        }
        /// <summary>
        /// The status outputs are dropped, so a failed delete returns 0.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);

        }
        /// <summary>
        /// strId is sent as-is as the payload; the int overloads below convert to string so both
        /// forms reach the same Delete call.
        /// </summary>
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

                // The string is the payload and is not parsed here, so a non-numeric id is sent as
                // given.
                objInput.BizObject = strId;

                #region 给ActionId与FunctionId设定初值
                objInput.ActionId = EnumActionId.Tb_VenueSeatPic;
                objInput.FunctionId = EnumFunctionId.Delete;
                #endregion

                objResult = GateWayClient.Services(objInput);
                result = objResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must hold a boxed int, as in Save.
                    returnValue = (int)objResult.BizObject;
                }
                else
                {
                    msgCode = objResult.Error_Code;
                }
            }
            catch (Exception EX)
            {
                ExceptionUtil.SendExptionEmail(EX, "Tb_VenueSeatPic", string.Format("Tb_VenueSeatPic_Engine.Delete({0})", strId));
                throw EX;
            }

            return returnValue;
        }
        /// <summary>
        /// Converts the id with ToString, so 15 becomes "15", then follows the short string path,
        /// which discards the status.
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
        /// The status outputs are discarded, so a failed update returns 0.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// The update statement is chosen by storSeq as FunctionIdCode under Update; parameter
        /// carries its values.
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
                obj.ActionId = EnumActionId.Tb_VenueSeatPic;
                obj.FunctionId = EnumFunctionId.Update;
                #endregion
                // storSeq is not validated, and any string, including an empty one, is sent.
                obj.FunctionIdCode = storSeq;
                objResult = GateWayClient.Services(obj);
                result = objResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The int from the reply is returned as is, and its meaning comes from the
                    // gateway reply.
                    returnValue = (int)objResult.BizObject;
                }
                else
                {
                    msgCode = objResult.Error_Code;
                }
            }
            catch (Exception EX)
            {
                ExceptionUtil.SendExptionEmail(EX, "Tb_VenueSeatPic", string.Format("Tb_VenueSeatPic_Engine.Update_{0}", storSeq));
                throw EX;
            }

            return returnValue;
        }
        /// <summary>
        /// Builds entities from an in-memory DataTable without any gateway call, passing each row
        /// to the Tb_VenueSeatPic DataRow constructor in row order. An empty table yields an empty
        /// list.
        /// </summary>
        public static List<Tb_VenueSeatPic> GetListFromDataTable(DataTable dt)
        {
            List<Tb_VenueSeatPic> lst = new List<Tb_VenueSeatPic>();
            try
            {
                // A null dt throws here. That error, or any failure while converting a row, is
                // mailed and rethrown, so no partial list is returned.
                foreach (DataRow dr in dt.Rows)
                {
                    lst.Add(new Tb_VenueSeatPic(dr));
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", "Tb_VenueSeatPic_Engine.GetListFromDataTable()");
                throw ex;
            }
            return lst;
        }
    }
}
